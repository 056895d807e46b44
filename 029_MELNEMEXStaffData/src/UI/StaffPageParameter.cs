/*
 * Holds one on/off flag per section of a staff page, each captioned in Chinese by its Description
 * attribute; for example, Research stands for research work and Award for awards received.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MELNEMEX.StaffData.UI
{
 public class StaffPageParameter
 {
  /// <summary>
  /// DefaultValue(true) is metadata for designers and serializers and does not assign the property,
  /// so a newly constructed instance has every flag false until it is set.
  /// </summary>
  [Description("学习及职称情况")]
  [DefaultValue(true)]
  public bool StudyAndTitle {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("履历及出国情况")]
  [DefaultValue(true)]
  public bool ResumeAndABroad {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("学术任职情况")]
  [DefaultValue(true)]
  public bool Academic {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  /// <summary>
  /// Per its caption, this flag covers family details together with personal pictures.
  /// </summary>
  [Description("家庭及个人图片")]
  [DefaultValue(true)]
  public bool FamilyAndPicture {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("科研情况")]
  [DefaultValue(true)]
  public bool Research {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("受奖情况")]
  [DefaultValue(true)]
  public bool Award {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  /// <summary>
  /// The caption reads as personal document materials, the section for a staff member's filed
  /// papers.
  /// </summary>
  [Description("个人文件资料")]
  [DefaultValue(true)]
  public bool Attachment {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("休假情况")]
  [DefaultValue(true)]
  public bool Vacation {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  [Description("出差情况")]
  [DefaultValue(true)]
  public bool BusinessTrip {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }

  /// <summary>
  /// The caption reads as rotation status.
  /// </summary>
  [Description("轮转情况")]
  [DefaultValue(true)]
  public bool Rotation {
  [MethodImpl(MethodImplOptions.NoInlining)] get;
  [MethodImpl(MethodImplOptions.NoInlining)] set;
 }
 }
}

/*
 * Holds ten independent switches for sections of a staff record page. Each is a private bool
 * behind a plain get/set property with no validation or side effects. The Description and
 * DefaultValue attributes are component-model metadata that a designer or property grid can read
 * for captions and reset behaviour. Nothing in this class reads the flags.
 */
namespace MELNEMEX.StaffData.UI
{
    using System.ComponentModel;

    public class StaffPageParameter
    {
        /// <summary>
        /// Each backing field starts as false, the C# default for bool, because no constructor or
        /// initializer sets it.
        /// </summary>
        private bool studyAndTitle;
        private bool resumeAndABroad;
        private bool academic;
        private bool familyAndPicture;
        private bool research;
        private bool award;
        private bool attachment;
        private bool vacation;
        private bool businessTrip;
        private bool rotation;

        /// <summary>
        /// DefaultValue(true) only tells tools such as a property grid which value counts as the
        /// default, for resetting or for deciding whether to serialize. It does not assign true, so
        /// a new instance reports false here until the property is set.
        /// </summary>
        [DefaultValue(true), Description("出差情况")]
        public bool BusinessTrip
        {
            get => 
                this.businessTrip;
            set => 
                this.businessTrip = value;
        }

        [Description("学术任职情况"), DefaultValue(true)]
        public bool Academic
        {
            get => 
                this.academic;
            set => 
                this.academic = value;
        }

        [DefaultValue(true), Description("个人文件资料")]
        public bool Attachment
        {
            get => 
                this.attachment;
            set => 
                this.attachment = value;
        }

        [Description("受奖情况"), DefaultValue(true)]
        public bool Award
        {
            get => 
                this.award;
            set => 
                this.award = value;
        }

        [DefaultValue(true), Description("家庭及个人图片")]
        public bool FamilyAndPicture
        {
            get => 
                this.familyAndPicture;
            set => 
                this.familyAndPicture = value;
        }

        [Description("科研情况"), DefaultValue(true)]
        public bool Research
        {
            get => 
                this.research;
            set => 
                this.research = value;
        }

        [Description("履历及出国情况"), DefaultValue(true)]
        public bool ResumeAndABroad
        {
            get => 
                this.resumeAndABroad;
            set => 
                this.resumeAndABroad = value;
        }

        [Description("轮转情况"), DefaultValue(true)]
        public bool Rotation
        {
            get => 
                this.rotation;
            set => 
                this.rotation = value;
        }

        [Description("学习及职称情况"), DefaultValue(true)]
        public bool StudyAndTitle
        {
            get => 
                this.studyAndTitle;
            set => 
                this.studyAndTitle = value;
        }

        /// <summary>
        /// Like every flag here, Vacation is independent, and setting it changes no other property.
        /// </summary>
        [DefaultValue(true), Description("休假情况")]
        public bool Vacation
        {
            get => 
                this.vacation;
            set => 
                this.vacation = value;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 茶楼房间预约（新增或编辑一条预约）
    /// </summary>
    public class FrmBookTeaSuite : EntityEditDialog<TeaBookInfo>
    {
        public FrmBookTeaSuite()
            : base(BLLFactory<TeaBook>.Instance, "茶楼预约", "RoomNo", "预约房号", "UserName", "预约人", "Telephone", "联系电话",
                   "Price", "房间价格", "BookStime", "预约时间", "BookEtime", "结束时间", "Note", "备注")
        {
            Choices["RoomNo"] = () => BLLFactory<TeaSuite>.Instance.GetAll().Select(r => (object)r.RoomNo).ToArray();
        }

        public TeaBookInfo BookInfo
        {
            set { ID = value == null ? null : value.ID.ToString(); }
        }

        protected override string CheckInput(TeaBookInfo info)
        {
            TeaSuiteInfo suite = BLLFactory<TeaSuite>.Instance.FindByRoomNo(info.RoomNo);
            if (suite == null)
            {
                return "请选择房号";
            }
            info.RoomTypeId = suite.RoomType;
            info.RoomTypeName = suite.RoomType;
            return string.IsNullOrEmpty(info.UserName) ? "请输入预约人" : null;
        }
    }

    /// <summary>
    /// 茶楼房间按预约开台：列出该房间未入住的预约，选中一条按预约开台（不选则直接开台）
    /// </summary>
    public class FrmBookTeaCondition : ListSelectDialog
    {
        public TeaSuiteInfo RoomInfo;
        public TeaBookInfo bookInfo;

        public FrmBookTeaCondition() : base("预约信息")
        {
        }

        protected override void BindData()
        {
            grid.DataSource = HotelDb.GetDataTable("SELECT * FROM TeaBook WHERE RoomNo=@room AND BookIn=0 AND UserName LIKE @name ORDER BY BookStime",
                new Dictionary<string, object> { { "@room", RoomInfo == null ? "" : RoomInfo.RoomNo }, { "@name", "%" + txtName.Text.Trim() + "%" } });
        }

        protected override bool Select(DataGridViewRow row)
        {
            bookInfo = BLLFactory<TeaBook>.Instance.FindByID(row.Cells["ID"].Value);
            return true;
        }
    }
}

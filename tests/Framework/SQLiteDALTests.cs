using System;
using System.Collections;
using System.Data;
using System.IO;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using Xunit;

namespace Enterprise.Tests.Framework
{
    public class NoteInfo : BaseEntity
    {
        public int ID { get; set; }
        public string Title { get; set; }
    }

    public class NoteDAL : BaseDALSQLite<NoteInfo>
    {
        public NoteDAL() : base("Note", "ID") { dbConfigName = "TestDb"; }

        protected override NoteInfo DataReaderToEntity(IDataReader dataReader)
        {
            SmartDataReader reader = new SmartDataReader(dataReader);
            return new NoteInfo { ID = reader.GetInt32("ID"), Title = reader.GetString("Title") };
        }

        protected override Hashtable GetHashByEntity(NoteInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("Title", obj.Title);
            return hash;
        }
    }

    public class SQLiteDALTests
    {
        private static NoteDAL FreshTable()
        {
            NoteDAL dal = new NoteDAL();
            dal.SqlExecute("CREATE TABLE IF NOT EXISTS Note (ID INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT)");
            dal.SqlExecute("DELETE FROM Note");
            return dal;
        }

        [Fact]
        public void InsertUpdateDeleteAndPageThroughTheTable()
        {
            NoteDAL dal = FreshTable();
            for (int i = 1; i <= 5; i++)
                dal.Insert(new NoteInfo { Title = "note " + i });
            int id = dal.Insert2(new NoteInfo { Title = "it's six" });

            Assert.Equal("it's six", dal.FindByID(id).Title);
            Assert.True(dal.Update(new NoteInfo { Title = "six" }, id));
            Assert.Equal("six", dal.FindByID(id).Title);

            PagerInfo pager = new PagerInfo { CurrenetPageIndex = 2, PageSize = 4 };
            var page = dal.FindWithPager("Title LIKE 'note%'", pager, "ID", false);
            Assert.Equal(5, pager.RecordCount);
            Assert.Single(page);
            Assert.Equal("note 5", page[0].Title);

            Assert.True(dal.Delete(id));
            Assert.Null(dal.FindByID(id));
            Assert.False(dal.IsExistKey("Title", "six"));
        }
    }
}

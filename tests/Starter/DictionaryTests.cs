using System.Data.Common;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.ControlUtil;
using Xunit;

namespace Enterprise.Tests.Starter
{
    [Collection("Starter database")]
    public class DictionaryTests
    {
        [Fact]
        public void DistrictsAddedInOneTransactionAreKeptOnCommitAndDroppedOnRollback()
        {
            StarterDatabase.Reset();
            DbTransaction trans = BLLFactory<DictData>.Instance.CreateTransaction();
            BLLFactory<District>.Instance.Insert(new DistrictInfo { DistrictName = "天河区", CityID = 1 }, trans);
            BLLFactory<District>.Instance.Insert(new DistrictInfo { DistrictName = "越秀区", CityID = 1 }, trans);
            trans.Commit();
            trans = BLLFactory<DictData>.Instance.CreateTransaction();
            BLLFactory<District>.Instance.Insert(new DistrictInfo { DistrictName = "海珠区", CityID = 1 }, trans);
            trans.Rollback();

            Assert.Equal(new[] { "天河区", "越秀区" }, BLLFactory<District>.Instance.GetDistrictByCity(1).ConvertAll(d => d.DistrictName));
            Assert.Equal("广州市", Assert.Single(BLLFactory<City>.Instance.GetCitysByProvinceID(1)).CityName);
        }

        [Fact]
        public void ADictionaryTypesItemsAreReadByTheTypeName()
        {
            StarterDatabase.Reset();
            BLLFactory<DictType>.Instance.Insert(new DictTypeInfo { ID = "T1", Name = "性别" });
            BLLFactory<DictData>.Instance.Insert(new DictDataInfo { ID = "D2", DictType_ID = "T1", Name = "女", Value = "2", Seq = "2" });
            BLLFactory<DictData>.Instance.Insert(new DictDataInfo { ID = "D1", DictType_ID = "T1", Name = "男", Value = "1", Seq = "1" });

            Assert.Equal(new[] { "男", "女" }, BLLFactory<DictData>.Instance.FindByDictType("性别").ConvertAll(d => d.Name));
            Assert.Equal("2", BLLFactory<DictData>.Instance.GetDictByDictType("性别")["女"]);
            Assert.Empty(BLLFactory<DictData>.Instance.GetDictByDictType("民族"));
        }
    }
}

using System.Configuration;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 程序的用户设置：报表打印机、客账赠送的商品类别
    /// </summary>
    public sealed class SystemConfig : ApplicationSettingsBase
    {
        private static readonly SystemConfig defaultInstance = (SystemConfig)Synchronized(new SystemConfig());

        public static SystemConfig Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReportPrinterName
        {
            get { return (string)this["ReportPrinterName"]; }
            set { this["ReportPrinterName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ReportPrinterLandscape
        {
            get { return (bool)this["ReportPrinterLandscape"]; }
            set { this["ReportPrinterLandscape"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("客房赠送")]
        public string KFInitConsumerGoodsType
        {
            get { return (string)this["KFInitConsumerGoodsType"]; }
            set { this["KFInitConsumerGoodsType"] = value; }
        }
    }
}

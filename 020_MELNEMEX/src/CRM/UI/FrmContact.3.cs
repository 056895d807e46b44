/*
 * Turns one DataRow into a new ContactInfo and stores it through the Contact business layer, as
 * part of FrmContact. The row's customer cell is checked first and resolved to a CustomerInfo,
 * which must exist before any contact field is filled. Every other column is read as text and
 * handed, with contactInfo, to its own helper in a fixed order. The two date columns are parsed,
 * and each is kept only when it passes a check against a shared minDate. The bool result is
 * whatever the insert returns, or false when the customer cell fails the first test.
 */
namespace MELNEMEX.CRM.UI
{
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.DictionaryDx.myUCInput;
    using MELNEMEX.EmailPorter;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.WinControlDx;
    using MELNEMEX.SecurityDx;
    using DevExpress.Data.Filtering;
    
    public partial class FrmContact : BaseDock
    {

        /// <summary>
        /// Returns false only when the customer cell fails the s0J3rUldaXeruNmkd2a test; an unknown
        /// customer throws instead, so callers must handle both outcomes. NoInlining keeps this
        /// method as its own frame, so it shows by name in stack traces from a failed row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool KZAABTdoYW(System.Data.DataRow dr)
        {
            // A DBNull cell becomes an empty string through ToString, and a column name missing
            // from the table makes the indexer throw before any check runs.
            string customerValue = dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47536)].ToString();
            if (s0J3rUldaXeruNmkd2a(customerValue))
            {
                // No lookup is made and nothing is inserted for this row.
                return false;
            }

            // The raw cell text goes to the lookup unchanged; no trimming or conversion happens
            // here.
            CustomerInfo customerInfo = (CustomerInfo)nj1aT5lb5D3R6AUVstJ(BLLFactory<Customer>.Instance, customerValue);
            if (customerInfo == null)
            {
                // Throwing, rather than returning false, stops the whole row, and the message
                // carries the customer text so the offending value can be found.
                throw new ArgumentException((string)zj8Pakl91RB4pAXIq5Y(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47548), customerValue));
            }

            // minDate is resolved once and reused for both date columns below.
            DateTime minDate = RXUPN7lU1AbsVM5NOpg(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47588));
            // date and parsed are shared by both date columns; TryParse overwrites date on every
            // call and sets it to DateTime.MinValue on failure, which is why parsed is tested
            // first.
            DateTime date;
            bool parsed;

            ContactInfo contactInfo = new ContactInfo();
            // This value comes from the resolved customerInfo rather than from the row, and it is
            // applied before any row column.
            Ya9JdllZqCppOvTArrv(contactInfo, yLWMFClt7P9fl6V4uiD(customerInfo));
            // Each following call takes contactInfo and one column's text; an empty or DBNull cell
            // is still passed on as an empty string, never skipped.
            ky58q4lpeQbDOMZSDUK(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47612)].ToString());
            PGH9O2l08l4piua8SKO(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47620)].ToString());
            ahs9xfl4cF3AQJ6y3rM(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47628)].ToString());
            // TryParse follows the current culture, so day and month order depends on the
            // machine's settings; an empty cell or text such as "abc" gives parsed false and
            // leaves this field untouched.
            parsed = DateTime.TryParse(dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47642)].ToString(), out date);
            if (parsed && l8g5G7luX2v5h77703S(date, minDate))
            {
                // Reached only when the text parsed and l8g5G7luX2v5h77703S(date, minDate)
                // returned true; otherwise contactInfo keeps the value it already had.
                rjBnwvlMZg3e9tEoVgQ(contactInfo, date);
            }
            BNV0tsl62lfEFXXvTiD(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47654)].ToString());
            Rk6IEWlqubcqlsE5tcc(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47662)].ToString());
            MWfIB3lvKc99QMx5IIv(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47674)].ToString());
            LFqfQ2lzOb22MQE2a9G(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47686)].ToString());
            S6WI7lcCCQ7tNGbTe91(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47694)].ToString());
            jWN13wcGn4liRrF9XBM(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47708)].ToString());
            EVW7CIcRnZB401Ie0iE(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47722)].ToString());
            uXdoLLcnw2jec4Ov3qE(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47734)].ToString());
            FXZhqucSqZpPHREBCVC(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47746)].ToString());
            yhL4EScf34bJbPCNBpc(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47758)].ToString());
            EPctWIcmRDnErxwhZYw(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47766)].ToString());
            sWkAP9cDRYya9wayJDL(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47778)].ToString());
            Qt1bF5cOJsU9PLXmxaV(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47790)].ToString());
            lvgIDncaLWaDllSKSiv(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47798)].ToString());
            IhDheicsmWxnZPFdkM5(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47812)].ToString());
            MmAIREcwcvQutUFQWpO(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47820)].ToString());
            nIosBwcUgFUdjVxLyKw(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47832)].ToString());
            gDlc0EcAZAYVbFURAtd(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47840)].ToString());
            K3fxPvcyPtM0oU6udHb(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47852)].ToString());
            dhy57DcjrDq0fGePwqo(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47864)].ToString());
            iasC8oc8Uj6iugGDil5(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47876)].ToString());
            kM6o97cHWdR8mhJrGAG(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47888)].ToString());
            QE4JTacJv6ECZmmHBre(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47896)].ToString());
            JEwxITcBTV905GioeR0(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47904)].ToString());
            EBnNuccVCR9XMnwWRH1(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47916)].ToString());
            XQl8s9c20AlEZ4YCHyR(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47924)].ToString());
            gJbuaWcxgt98dEcaC1A(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47932)].ToString());
            N6ywcQcrxLXyACDxLmN(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47940)].ToString());
            zeKfonc3465ejL2UpN0(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47952)].ToString());
            wPjJuncgeOZOPmgpSRC(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47964)].ToString());
            RxYYDHcFTsMGcKg9Aen(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47976)].ToString());
            JnG5qIch3uU8NuCyHai(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47988)].ToString());
            teKX1lcPihfr6YqDKM6(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(47996)].ToString());
            JK2exEcd6tRGfCAPFNk(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48008)].ToString());
            zeCSDFcQSOfAqgM9jmx(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48020)].ToString());
            ahtcQDc7IdmvWdxOR4E(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48032)].ToString());
            aXrHTGcYkvCVYaj60TE(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48040)].ToString());
            gpEt2EcW38f5mraCb4b(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48048)].ToString());
            xiLOQvciRlFbWO31F6j(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48056)].ToString());
            Di6wTmcNNaPeWvP89gH(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48064)].ToString());
            DO6g1mcEhvvCRo4ASKk(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48072)].ToString());
            E4PvcAcKAtNtfvlEtfZ(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48080)].ToString());
            GeR5JeconBWMtxFjZSr(contactInfo, dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48092)].ToString());
            // Same rule as the first date column, against the same minDate; the date from the
            // first parse is overwritten here.
            parsed = DateTime.TryParse(dr[In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(48102)].ToString(), out date);
            if (parsed && l8g5G7luX2v5h77703S(date, minDate))
            {
                zyfiU8cLWp0VNVi19EU(contactInfo, date);
            }

            // The second argument to Insert is null, and the returned bool becomes this method's
            // result, so a false from the store is passed straight back to the caller.
            return BLLFactory<Contact>.Instance.Insert(contactInfo, null);
        }
    }
}

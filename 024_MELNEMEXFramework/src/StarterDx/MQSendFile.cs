/*
 * Moves files between a local folder and a message queue. Receive passes each incoming MQMessage
 * to Save, which writes it to a temporary file, renames it to its final name and records a receive
 * entry in the TransmissionReport table. Send repeatedly lists the send folder and canonicalizes
 * up to SendNum XML files per batch. It signs them with a UKEY or SWXA certificate chosen by the
 * license type and sends them through MainOutGoing. After a successful send it records send
 * entries and backs up or deletes the source files. Signing parameters come from a
 * SettingsProvider whose storage the constructor builds from the logged-in user's name.
 */
using DotNet.Base; 
using DotNet.Base.Others;
using DoNet.MqTransfer;
using DoNet.Reactor;
using DoNet.SecureAPI; 
using DoNet.SecureAPI.DxpCert; 
using DoNet.SecureAPI.Model;
using DoNet.SecureAPI.SignatureCert;
using HslCommunication.BasicFramework; 
using SettingsProviderNet; 
using System;
using System.Collections;
using System.Collections.Generic; 
using System.Configuration; 
using System.IO;
using System.Linq;
using System.Text; 
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Starter;
using MELNEMEX.Framework.Starter.DALSQLite;
using MELNEMEX.Framework.Starter.Entity; 
using MELNEMEX.Framework.Starter.UI.Other;
using MELNEMEX.Framework.Starter.UI.Settings;


namespace MELNEMEX.Framework.StarterDx
{
    public class MQSendFile : IDealMq
    {
        private SettingsProviderNet.SettingsProvider settings;
        private ISettingsStorage store;
        public MQSendFile()
        {
            // The settings store is a DatabaseStorage keyed by this user name, so Send signs with
            // that user's saved Exp, Imp, UKEY and SWXA parameters.
            string us = Portal.gc.LoginUserInfo.Name;
            store = new DatabaseStorage(us);
            settings = new SettingsProviderNet.SettingsProvider(store);

        }

        /// <summary>
        /// RemoveHeader is trimmed and upper-cased so Save can compare it exactly against "Y" and
        /// "H2K".
        /// </summary>
        public void Receive(MQReceiver mQReceiver, MQMessage ms)
        {

            //将从MQ上获取MQMessage存储为文件
            MQSendFile.Save(mQReceiver.RemoveHeader.Trim().ToUpper(), mQReceiver.MqConfig,mQReceiver.LocalPath, ms);
        }
        /// <summary>
        /// 保存转换过来的文件 
        /// </summary> 
        /// <param name="removeHeaderFlag">是否移除包头</param>
        /// <param name="path">保存路径</param>
        /// <param name="ms">MQ文件 </param>
        public static  void Save(string removeHeaderFlag, string mqConfig, string path, MQMessage ms)
        {

            // Messages whose version contains SZC.MSG.VER keep the file name from their header.
            // That name is joined to path by plain concatenation, so path must end with a
            // separator. CheckFileName throws on an unusable name before anything is written.
            string name = ms.HeadInfo.Version.ToUpper().Contains("SZC.MSG.VER") ? path + CheckFileName(ms.HeadInfo.FileName) : path;
            if (!ms.HeadInfo.Version.ToUpper().Contains("SZC.MSG.VER"))
            { 
                // Other messages get a generated name, for example mqConfig Q1 gives Q1_, then the
                // time as yyyyMMddHHmmssff, then a random number from 100 to 998, then .dat. The
                // Guid-hash seed gives each Random its own seed.
                Random ran = new Random(Guid.NewGuid().GetHashCode());
                string filenmae = string.Format("{0}_{1}{2}.dat", mqConfig, DateTime.Now.ToString("yyyyMMddHHmmssff"), ran.Next(100, 999));
                if (removeHeaderFlag== "H2K")
                {
                    // With H2K the name is instead the 43 characters starting at index 6 of the
                    // header's string form, trimmed. A header string shorter than 49 characters
                    // makes Substring throw.
                    filenmae = CheckFileName(ms.HeadInfo.ToString().Substring(6, 43).Trim());
                }
                name = Path.Combine(path, filenmae);
            } 
                  
            // Data goes to name.tmp and is renamed only at the end, so the final name appears only
            // once the file is completely written.
            string tempName = name + ".tmp";
            using (FileStream fs = System.IO.File.Create(tempName)

)
            {
                BinaryWriter bw = new BinaryWriter(fs);
                // Flag Y stores only the body bytes; any other value, H2K included, stores the
                // whole message with its header.
                if (removeHeaderFlag == "Y")
                {
                    bw.Write(ms.BodyBytes);
                }
                else
                {
                    bw.Write(ms.MessageBytes);
                }
                bw.Close();
                fs.Close();
            }


            //获取报文编号和备份日志
            var dxpMsgXml = Encoding.UTF8.GetString(ms.MessageBytes);
            // The report always parses the full message bytes as UTF-8 XML, whatever the flag. Any
            // failure, such as a non-XML message or an empty ReceiverIds list, records the entry
            // as 失败 with the exception message instead of stopping the save.
            TransmissionReportInfo transmissionReportInfo = new TransmissionReportInfo();
            try
            {
                var msg = SerializeUtils.DeserializeToObject<DxpMsg>(dxpMsgXml);              
                transmissionReportInfo.ReportID = System.Guid.NewGuid().ToString();
                transmissionReportInfo.NO = msg.TransInfo.CopMsgId;
                transmissionReportInfo.Receiver = msg.TransInfo.ReceiverIds[0];
                transmissionReportInfo.Type = msg.TransInfo.MsgType;
                transmissionReportInfo.Send = msg.TransInfo.SenderId;
                transmissionReportInfo.Senddate = System.DateTime.Now;
                transmissionReportInfo.Filename = FileUtils.GetFileName(name, false);
                transmissionReportInfo.Filesize = FileUtils.GetFileSize(tempName);
                transmissionReportInfo.Start = "成功";
                transmissionReportInfo.Direction = "接收";

            }
            catch (Exception ex)
            {
                transmissionReportInfo.Start = "失败";
                transmissionReportInfo.Remark = ex.Message;
            }

           
            // An existing target is deleted first because File.Move throws when the destination
            // exists. If Insert throws, the rename is skipped and only the .tmp file remains; the
            // error is logged, not rethrown.
            try
            {
                //保存报文日志
                BLLFactory<TransmissionReport>.Instance.Insert(transmissionReportInfo);
                //修改文件名
                if (File.Exists(name))
                {
                    File.Delete(name);
                }
                File.Move(tempName, name);
            }
            catch (Exception eees)
            {
                LogNetDateTimeUtils.Error(eees.ToString());
            }
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="mQSender"></param>
        public void Send(MQSender mQSender)
        {
            // Processes batch after batch. It returns when no untried files remain or signing
            // yields null. Files left in place are tried again on the next call.
            HashSet<string> tried = new HashSet<string>();
            // Each pass takes one batch. The tried set holds every path already taken up in this
            // call, including locked, unreadable or invalid ones, so the loop ends once every
            // listed file has been attempted.
            while (true)
            {
                ArrayList list = GetFileName(mQSender.LocalPath);
                list = new ArrayList(list.Cast<string>().Where(f => !tried.Contains(f)).ToList());
                if (list.Count == 0) return;

                MQHeadInfo head = new MQHeadInfo();
                head.Sender = mQSender.Sender;
                head.Receiver = mQSender.Receiver;
                head.MessageType = mQSender.MessageType;
                MainOutGoing mainout = new MainOutGoing(mQSender.MqConfig);
                Dictionary<string, string> files = new Dictionary<string, string>();
                // Batch size comes from the SendNum app setting, or 10 when it is absent or not a
                // number. With 23 untried files and SendNum 10, this pass takes the first 10.
                int sendNum = GetappSettings("SendNum");
                int iNum = list.Count > sendNum ? sendNum : list.Count;

                for (int i = 0; i < iNum; i++)
                {
                    string fileName = list[i].ToString();
                    tried.Add(fileName);

                    try
                    {
                        //判断该文件是否被读取中，如果文件被佔用中，则不读取
                        if (IsFileInUse(fileName))
                        {
                            // A locked file stays in the folder and is tried again on a later
                            // call.
                            continue;
                        }
                        string xmlString;
                        try
                        {
                            xmlString = FileUtils.FileToString(fileName);
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        // Signing works on the canonical form. A file that yields an empty result
                        // is logged and left out of the batch, but it stays in the folder.
                        string xml = XmlDsigExcC14NTransformUtils.XmlC14NTransform(xmlString);
                        if (string.IsNullOrEmpty(xml))
                        {
                            LogNetDateTimeUtils.Error(fileName + "不是合法的XML报文，国际化失败！");
                        }
                        else
                        {
                            files.Add(fileName, xml);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogNetDateTimeUtils.Error(ex.ToString());
                    }
                }
                // The license type picks the signer: UKEY signs with the key password, and
                // anything else signs with the SWXA key index and certificate path. Ywlx picks
                // whether the Exp or the Imp send parameters supply DxpCode and Ywlx.
                var ReactorLicenseDic = ReactorLicense.ReadAdditonalLicenseInformation();
                List<CertFileInfo> certFile = null;

                var starttime = DateTime.Now;
                LogNetDateTimeUtils.Info(files.Count.ToString() + "个报文开始加签,开始时间：" + starttime.ToString());
                switch (mQSender.Ywlx)
                {
                    case "Exp":
                        ExpSendParameter expSendParameter = settings.GetSettings<ExpSendParameter>();
                        if (ReactorLicenseDic["type"] == "UKEY")
                        {
                            var ukeySignParameter = settings.GetSettings<UkeyParameter>();
                            certFile = CustomIkey.DxpMsgSignForXmlPem(files, ukeySignParameter.PassWord,
                                ukeySignParameter.DxpNo, expSendParameter.DxpCode, expSendParameter.Ywlx);
                        }
                        else
                        {
                            var sWXASignParameter = settings.GetSettings<SwxaParameter>();
                            certFile = CustomSwxaSM2.DxpMsgSignForXmlPem(files, sWXASignParameter.Index,
                                sWXASignParameter.CertPath, sWXASignParameter.DxpNo, expSendParameter.DxpCode, expSendParameter.Ywlx);
                        }
                        break;
                    case "Imp":  
                        ImpSendParameter impSendParameter = settings.GetSettings<ImpSendParameter>();
                        if (ReactorLicenseDic["type"] == "UKEY")
                        {
                            var ukeySignParameter = settings.GetSettings<UkeyParameter>();
                            certFile = CustomIkey.DxpMsgSignForXmlPem(files, ukeySignParameter.PassWord,
                                ukeySignParameter.DxpNo, impSendParameter.DxpCode, impSendParameter.Ywlx);
                        }
                        else
                        {
                            var sWXASignParameter = settings .GetSettings<SwxaParameter>();
                            certFile = CustomSwxaSM2.DxpMsgSignForXmlPem(files, sWXASignParameter.Index,
                                sWXASignParameter.CertPath, sWXASignParameter.DxpNo, impSendParameter.DxpCode, impSendParameter.Ywlx);
                        }
                        break;
                    default:
                        break;
                }
                // An Ywlx other than Exp or Imp, or a signer that returns null, ends the whole
                // call and leaves the remaining files untouched.
                if (certFile == null)
                    return;
                var endtime = DateTime.Now;
                LogNetDateTimeUtils.Info(certFile.Count.ToString() + "个报文加签完成,完成时间：" + endtime.ToString() +"共用时间："+ CourUtils.DateDiff(endtime,starttime));
                // Both lists are built from the same certFile order, so byteToList[i] is the
                // signed form of the file at filepath[i].
                var byteToList = certFile.Select(p => p.CertFile).ToList();
                var filepath = certFile.Select(p => p.SourseFilePath).ToList();
                if (byteToList.Count > 0)
                {
                    try
                    {

                        starttime = DateTime.Now;
                        LogNetDateTimeUtils.Info(certFile.Count.ToString() + "个加签报文开始发送，发送时间为：" + starttime.ToString());
                        // Files are backed up or deleted only after a successful send. After a
                        // failed send they stay and are sent again on the next call.
                        if (mainout.Send(byteToList))
                        {
                            endtime = DateTime.Now;
                            LogNetDateTimeUtils.Info(certFile.Count.ToString() + "个报文发送完成,完成时间：" + endtime.ToString() + "共用时间：" + CourUtils.DateDiff(endtime, starttime));

                            //加载到报文上送日志
                            SaveTransmissionReportInfo(certFile);
                            // Reports are saved before this loop because they read each source
                            // file's size. If saving throws, the outer catch skips this loop and
                            // the sent files stay in the folder.
                            foreach (string fileName in filepath)
                            {
                                if (mQSender.BackupPath.Length > 0)
                                {
                                    string bkFilePath;
                                    if (mQSender.BackupPathFormat.Length > 0)
                                    {
                                        // With a BackupPathFormat the file goes into a dated
                                        // subfolder, for example BackupPath bak with format
                                        // yyyyMMdd gives bak\ plus today's date in that format
                                        // plus \. CheckDir adds any missing trailing backslash and
                                        // creates the folder.
                                        bkFilePath = string.Format("{0}\\{1}\\", mQSender.BackupPath, DateTime.Now.Date.ToString(mQSender.BackupPathFormat));
                                    }
                                    else
                                    {
                                        bkFilePath = mQSender.BackupPath;
                                    }
                                    bkFilePath = CheckDir(bkFilePath);
                                    string newFilePath = bkFilePath + Path.GetFileName(fileName);
                                    // An older backup with the same name is replaced. Without a
                                    // BackupPath the sent file is simply deleted.
                                    if (File.Exists(newFilePath)) File.Delete(newFilePath);
                                    if (File.Exists(fileName)) File.Move(fileName, newFilePath);
                                }
                                else
                                {
                                    if (File.Exists(fileName)) File.Delete(fileName);
                                }
                            }
                        }
                        else
                        {
                            endtime = DateTime.Now;
                            LogNetDateTimeUtils.Info(certFile.Count.ToString() + "个报文发送失败,完成时间：" + endtime.ToString() + "共用时间：" + CourUtils.DateDiff(endtime, starttime));

                        }

                    }
                    catch (Exception ex)
                    {
                        // Send and move errors are logged, and the loop goes on to the next batch.
                        // Files already in tried are not taken up again during this call.
                        LogNetDateTimeUtils.Error(ex.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// 将发送成功的加签后的文件信息存储到数据库
        /// </summary>
        /// <param name="certFile">加签后的文件信息</param>
        public void SaveTransmissionReportInfo(List<CertFileInfo> certFile)
        {
            // Writes one 发送/成功 row per signed file, using the signer's message number, sender,
            // receiver and type. An insert error is logged and rethrown to Send, and rows already
            // inserted stay.
            try
            {
                foreach (var item in certFile)
                {
                    TransmissionReportInfo transmissionReportInfo = new TransmissionReportInfo();
                    transmissionReportInfo.ReportID = System.Guid.NewGuid().ToString();
                    transmissionReportInfo.Filename = FileUtils.GetFileName(item.SourseFilePath, false);
                    transmissionReportInfo.Filesize = FileUtils.GetFileSize(item.SourseFilePath);
                    transmissionReportInfo.Receiver = item.ReceiverId;
                    transmissionReportInfo.NO = item.CertFileNo;
                    transmissionReportInfo.Send = item.Sendid;
                    transmissionReportInfo.Type = item.MsgType;
                    transmissionReportInfo.Direction = "发送";
                    transmissionReportInfo.Start = "成功";
                    transmissionReportInfo.Senddate = DateTime.Now;
                    BLLFactory<TransmissionReport>.Instance.Insert(transmissionReportInfo);
                }
            }
            catch (Exception e)
            {
                LogNetDateTimeUtils.Error(e.ToString());
                throw;
            }

        }



        /// <summary>
        /// 获取批次文件ID号(前段增加日期)
        /// </summary>
        /// <param name="fistString">可以跟随的常量字符</param>
        /// <returns>批次号则是15个长度</returns>
        private string GetNo(string fistString)
        {
            // SoftNumericalOrder keeps its counter in numericalOrder.txt under the startup path,
            // with the prefix, a yyyyMMddHHmmss stamp and a four-digit counter. When the last four
            // characters read 9997, the stored order is cleared.
            SoftNumericalOrder software = new SoftNumericalOrder(fistString, "yyyyMMddHHmmss", 4, Application.StartupPath + "\\numericalOrder.txt");
            string codeNew = software.GetNumericalOrder();
            string last = codeNew.Substring(codeNew.Length - 4, 4);
            if (last.Equals("9997"))
            {
                software.ClearNumericalOrder();
            }
            return codeNew;
        }


        /// <summary>
        /// 检查报文头中的文件名是否为单一的文件名(不含目录)
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>合法时返回原文件名</returns>
        private static string CheckFileName(string fileName)
        {
            // Null becomes empty and is rejected. Names made only of dots and spaces, such as
            // "..", throw InvalidDataException, as do names containing any character from
            // Path.GetInvalidFileNameChars, which includes directory separators. So a header name
            // like a\b.xml cannot place the file outside the target folder. The untrimmed original
            // is returned.
            string trimmed = fileName == null ? string.Empty : fileName.Trim();
            if (trimmed.Trim('.', ' ').Length == 0
                || trimmed.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new InvalidDataException(string.Format("{0}不是有效的文件名", fileName));
            }
            return fileName;
        }

        /// <summary>
        /// 检查目录是否存在,如果不存在则创建目录
        /// </summary>
        /// <param name="dir">目录字符串</param>
        /// <returns>成功返回目录</returns>
        private static string CheckDir(string dir)
        {
            // A blank string is returned unchanged without touching the file system; otherwise bak
            // becomes bak\ and is created if it is absent.
            if (dir.Trim().Length == 0) { return dir; }
            if (!(dir.LastIndexOf("\\") == dir.Length - 1)) dir += "\\";
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 读取目录下的所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private System.Collections.ArrayList GetFileName(string path)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            string strPath = path;
            //检查目录是否存在,如果不存在则创建目录
            CheckDir(strPath);
            System.IO.DirectoryInfo dir = new DirectoryInfo(strPath);
            //读取该目录下的所有文件
            System.IO.FileInfo[] fw = dir.GetFiles("*", System.IO.SearchOption.AllDirectories);

            if (Directory.Exists(strPath))
            {
                //如果目录不为空则加载所有的数据
                foreach (System.IO.FileInfo f in fw)
                {
                    al.Add(f.FullName);
                }

            }
            else
            {
                throw new Exception(String.Format("{0}目录不存在", strPath));
            }
            return al; 
        }
        private byte[] ReadFile_Text(string fileName)
        {
            // Rejoins the lines with CRLF, so LF-only or mixed line endings come out as CRLF, with
            // a trailing CRLF after the last line.
            string[] lines = System.IO.File.ReadAllLines(fileName, ChineseEncoding.Default);
            StringBuilder str = new StringBuilder();

            foreach (var line in lines)
            {
                 str.Append(line);
                str.Append("\r\n");
            } 
            return ChineseEncoding.Default.GetBytes(str.ToString());
        }

        private byte[] ReadFile_Binary(string fileName)
        {
            return System.IO.File.ReadAllBytes(fileName); 
        }






        public static int GetappSettings(string key)
        {
            try
            {
                // A missing key passes null to int.Parse, and a non-numeric value fails to parse;
                // both fall back to 10.
                return int.Parse(ConfigurationManager.AppSettings[key]);
            }
            catch
            {
                return 10;
            }
        }

        /// <summary>
        /// 判断文件是否被占用
        /// </summary>
        /// <param name="fileName">文件完整名,包含路径</param>
        /// <returns></returns>
        static bool IsFileInUse(string fileName)
        {
            bool isInUse = true;
            if (File.Exists(fileName))
            {
                FileStream fs = null;
                try
                {
                    // Opening with FileShare.None fails while any other handle is open on the
                    // file. Any failure, access denial included, is logged and counts as in use. A
                    // path that no longer exists counts as free.
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    isInUse = false;
                }
                catch (Exception ex)
                {
                    LogNetDateTimeUtils.Error(ex.ToString());
                    isInUse = true;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                return isInUse;
            }
            else
                return false;
        }
    }
}

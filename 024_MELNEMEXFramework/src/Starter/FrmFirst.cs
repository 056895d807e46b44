/*
 * Starts and stops a message-queue processing engine from an on/off switch, and reports progress
 * in a log list and four lamps. The constructor builds the controls, sends log4net output into the
 * list view and, outside design mode, creates a settings provider over database storage named by
 * the login user. Turning the switch on runs InitSystem on the UI thread. It checks the key device
 * (a UKEY or a crypto machine, chosen by the license type), probes the send and receive IBM MQ
 * connections, validates the transmission settings into the static MqConfigs, fills
 * MQRecvSendConfigs with sender and receiver entries, and then starts an OutGoingServiceOperation.
 * The first step that returns false turns the switch back off and ends the sequence. Turning the
 * switch off clears the running operation's continue flag and sets the system and report lamps
 * back to red.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Configuration;
using DotNet.Base;
using MELNEMEX.Framework.Commons;
using DoNet.MqTransfer;
using DoNet.SecureAPI;
using SettingsProviderNet;
using HslCommunication.Controls;
using MELNEMEX.Framework.Starter.UI.Settings;
using log4net;
using System.Reflection;
using MELNEMEX.Framework.BaseUI;
using log4net.Appender;
using log4net.Layout;
using MELNEMEX.Framework.Starter.UI;
using IBM.WMQ;
using DoNet.Reactor;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Starter
{
    public partial class FrmFirst : BaseDock
    {

        /// <summary>
        /// Field initializers run before the constructor body, so the license is read once for each
        /// form instance. Its "type" key picks the device path in InitSystem, and its "dxp" key is
        /// compared with DxpNo in both device checks. The Dictionary indexer throws
        /// KeyNotFoundException if either key is absent.
        /// </summary>
        Dictionary<string, string> license = ReactorLicense.ReadAdditonalLicenseInformation();

        /// <summary>
        /// Assigned only outside design mode; every Init step reads its parameter class through
        /// GetSettings&lt;T&gt;(false).
        /// </summary>
        SettingsProviderNet.SettingsProvider settings;
        ISettingsStorage store;

        /// <summary>
        /// Non-null only from a successful StartMq until StopMq clears it.
        /// </summary>
        OutGoingServiceOperation operation = null; //消息发送线程

        ILog log;
        public FrmFirst()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the appender is bound to listViewMain,
            // which must already exist.
            InitLogWrite();

            // Skips the Portal login lookup and database storage while the form is hosted in the
            // designer.
            if (!this.DesignMode)
            {

                string userName = Portal.gc.LoginUserInfo.Name;//从网银系统获取用户名

                store = new DatabaseStorage(userName);

                settings = new SettingsProviderNet.SettingsProvider(store);

            }

        }
        //日志接管
        private void InitLogWrite()
        {
            // The logger is named after the FrmFirst type.
            log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
            // Each line is a timestamp to the second, the level padded left-aligned to five
            // characters (so "INFO" becomes "INFO "), the message, and a newline.
            string patten = "%d{yyyy-MM-dd HH:mm:ss} --%-5p-- %m%n";
             ListViewBaseAppender appender = new ListViewBaseAppender()
             {
                listView = this.listViewMain,

                 Layout = new PatternLayout(patten)
             };

             // BasicConfigurator attaches the appender to the root logger, so entries from any
             // logger in the process appear in the list view, not only this form's.
             log4net.Config.BasicConfigurator.Configure(appender);
                 
        }
        
        private void FrmFirst_Load(object sender, EventArgs e)
        {
            // Loading only writes a notice; nothing starts until the switch is turned on.
            log.Info("消息中间件及报文处理引擎未启动，请设置好相关的配置项，重新登录后，再启动引擎！");
        }

        

        #region 业务处理

        /// <summary>
        /// Runs on the UI thread (see the switch handler) because every step touches controls.
        /// Steps run in a fixed order, and the first false turns the switch off and returns. Lamps
        /// already turned green by earlier steps stay green: for example, if the receive probe
        /// fails after the send probe succeeded, the send lamp stays green.
        /// </summary>
        private void InitSystem()
        {
            // A license type of exactly "UKEY" takes the IC-card path; any other value takes the
            // crypto-machine path.
            if (license["type"] == "UKEY")//密钥类型
            {
                //初始化IC卡
                if (!InitIccard())
                {
                    this.userSwitch1.SwitchStatus = false;
                    return;
                }
            }
            else
            {
                //初始化加密机
                if (!InitSwxa())
                {
                    this.userSwitch1.SwitchStatus = false;
                    return;
                }
            }

            //设置MQSENDER
            if (!InitMqSendConfig())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }

            

            //设置 MQReceiver
            if(!InitMqRevConfig())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }

            //设置Mq基本配置
            if (!InitMqConfig())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }


            //设置MQSender
            if (!InitMqSender())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }

            //设置MQReceiver
            if (!InitMqReceiver())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }

            //开始运行
            if (!StartMq())
            {
                this.userSwitch1.SwitchStatus = false;
                return;
            }
        }

        /// <summary>
        /// 初始化IC卡
        /// </summary>
        private bool InitIccard()
        {

            log.Info("开始UKEY初始化操作！");
            // A null result means no UKEY parameter set is stored, which is logged and rejected.
            UkeyParameter par = settings.GetSettings<UkeyParameter>(false);

            if (par == null)
            {
                log.Error("请在系统参数设置中设置UKey相关参数！");
                return false;
            }

            if (string.IsNullOrEmpty(par.DxpNo))
            {
                log.Error("UKey设置中的用户DXP编号不能为空！");
                return false;
            }

            // Exact string comparison: the configured DXP number must match the license's "dxp"
            // value character for character.
            if (license["dxp"] != par.DxpNo)
            {
                log.Error("UKey设置中的用户DXP编号和证书中的不符！");
                return false;
            }

            try
            {

                // The card environment must initialise before the algorithm flag and PIN can be
                // checked; a failed init skips both.
                Result result = SecureCardUtils.SpcInitEnvEx();

                if (result.IsSuccess)
                {
                    Result deviceAsymFlag = SecureCardUtils.GetDevAsymAlgoFlag();

                    // Only a device that reports "SM2" in the result message is accepted.
                    if (deviceAsymFlag.Message != "SM2")
                    {
                        log.Error("你的UKEY中的证书不是国密证书，无法使用本客户端！");
                        return false;
                    }

                    // The stored password is checked as the card PIN; any failure rejects the
                    // device.
                    Result verifyPinResult = SecureCardUtils.SpcVerifyPin(par.PassWord);

                    if (!verifyPinResult.IsSuccess)
                    {
                        log.Error("UKey设置中的IC卡密码错误！");
                        return false;
                    }

                    log.Info("UKey初始化成功！");
                    return true;
                }
                else
                {

                    log.Error("UKey初始化失败！");
                    return false;
                }
            }
            catch
            {
                // Any exception from the card library, for example when no driver is installed or
                // no device is plugged in, becomes false.
                log.Error("UKey初始化失败，请安装IC卡驱动或检查是否插入设备！");
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 初始化加密机
        /// </summary>
        private unsafe bool InitSwxa()
        {
            log.Info("开始加密机初始化操作！");
            // Checks run cheapest first: settings present, DXP match, certificate file, IP,
            // password, and only then the device itself.
            SwxaParameter par = settings.GetSettings<SwxaParameter>(false);

            if (par == null)
            {
                log.Error("请在系统参数设置中设置加密机相关参数！");
                return false;
            }

            if (string.IsNullOrEmpty(par.DxpNo))
            {
                log.Error("加密机设置中的用户DXP编号不能为空！");
                return false;
            }

            if (license["dxp"] != par.DxpNo)
            {
                log.Error("加密机设置中的用户DXP编号和证书中的不符！");
                return false;
            }

            if (string.IsNullOrEmpty(par.CertPath))
            {
                log.Error("加密机设置中的用户证书路径不能为空！");
                return false;
            }

            if (!FileUtils.IsExistFile(par.CertPath))
            {
                log.Error("加密机设置中用户证书不存在！");
                return false;
            }

            try
            {
                // The certificate is loaded only to prove that the file parses; the object is then
                // discarded.
                System.Security.Cryptography.X509Certificates.X509Certificate cert = new System.Security.Cryptography.X509Certificates.X509Certificate(par.CertPath);
            }
            catch
            {
                log.Error("加密机设置中的证书不是有效的用户证书！");
                return false;
            }

            if (string.IsNullOrEmpty(par.Ip))
            {
                log.Error("加密机设置中的IP地址不能为空！");
                return false;
            }

            if (!ValidateUtils.IsIp(par.Ip))
            {
                log.Error("加密机设置中的IP地址格式不合法！");
                return false;
            }

            if (string.IsNullOrEmpty(par.PassWord))
            {
                log.Error("加密机设置中的密码不能为空！");
                return false;
            }

            try
            {
                void* deviceHandle;
                // A connectivity probe only: on success the handle is closed at once and not kept.
                // When opening fails there is no handle to close.
                Result result = SecureSDFUtils.SpcOpenDevice(&deviceHandle);

                if (result.IsSuccess)
                {
                    SecureSDFUtils.SpcCloseDevice(deviceHandle);
                    log.Info("密码机连接成功！");
                    return true;
                }
                else
                {
                    log.Error("密码机连接失败！");
                    return false;
                }
            }
            catch
            {
                log.Error("密码机连接失败！");
                return false;
            }
            finally { }
        }

        /// <summary>
        /// Probes the send side by connecting to the queue manager and opening the send queue.
        /// Success turns the send lamp green. MQEnvironment fields are static, so this probe and
        /// the receive probe overwrite each other's host, channel and port.
        /// </summary>
        private bool InitMqSendConfig()
        {
            log.Info("开始初始化MQ发送端连接！");

            //声明QueueManaer实例
            MQQueueManager queueManager = null;

            TransmissionParameter par = settings.GetSettings<TransmissionParameter>(false);

            if (par == null)
            {

                log.Error("请在系统参数设置中设置IBMMQ传输设置相关参数！");

                return false;
            }
            /*
            * MQEnvironment类中有很多静态变量，分别是用于连接MQ所需要用到的变量
            * 比如：通道名称（对应par.SendServerConn）、主机名（对应par.SendIp）、端口号（对应par.SendPort）等
            */
            MQEnvironment.Hostname = par.SendIp;
            MQEnvironment.Channel = par.SendServerConn;
            MQEnvironment.Port = par.SendPort;
            // MQCCSID is a process-wide environment variable; the receive probe later replaces
            // this value with RecvCcsid.
            Environment.SetEnvironmentVariable("MQCCSID", par.SendCcsid.ToString());
            /*
            MQCCSID代表CCSID（中文为代码页编号）是一套编码方案。
            简单的说，CCSID就是一个数字，告诉我们的程序需要用何种语言、字母体系和字体来展现需要提取的数据。
            */
            try
            {
                // The two option flags are separate bits, so their sum equals their bitwise OR.
                int openOptions = MQC.MQOO_OUTPUT + MQC.MQOO_FAIL_IF_QUIESCING; //设置队列打开模式 

                queueManager = new MQQueueManager(par.SendQueueManagementName);//此处的队列管理器必须服务器端存在且状态为运行才能连接成功
                MQQueue destination = queueManager.AccessQueue(par.SendQueueName, openOptions);//通过队列管理器连接上队列

                log.Info("MQ发送端连接成功！");
                this.userLanternsend.LanternBackground = Color.Green;
                return true;
            }
            catch (MQException ex)
            {
                // Only MQException is caught here; any other exception leaves InitSystem and
                // propagates through the Invoke call.
                log.Error("MQ发送端连接异常！"+ex.Message);
                return false;
            }
            finally
            {
                // Runs whether or not the queue opened, so the probe leaves no queue-manager
                // connection behind.
                if (null != queueManager)
                    queueManager.Disconnect();
            }
        }

        /// <summary>
        /// Mirrors the send probe with the Recv* fields and turns the receive lamp green on
        /// success. It leaves MQEnvironment and MQCCSID holding the receive values.
        /// </summary>
        private bool InitMqRevConfig()
        {
            log.Info("开始初始化MQ接收端连接！");

            //声明QueueManaer实例
            MQQueueManager queueManager = null;

            TransmissionParameter par = settings.GetSettings<TransmissionParameter>(false);

            if (par == null)
            {

                log.Error("请在系统参数设置中设置IBMMQ传输设置相关参数！");

                return false;
            }

            MQEnvironment.Hostname = par.RecvIp;
            MQEnvironment.Channel = par.RecvServerConn;
            MQEnvironment.Port = par.RecvPort;
            Environment.SetEnvironmentVariable("MQCCSID", par.RecvCcsid.ToString()); 
            try
            {
                // Opens the receive queue with the same output options as the send probe.
                int openOptions = MQC.MQOO_OUTPUT + MQC.MQOO_FAIL_IF_QUIESCING; //设置队列打开模式
                queueManager = new MQQueueManager(par.RecvQueueManagementName);//此处的队列管理器必须服务器端存在且状态为运行才能连接成功
                MQQueue destination = queueManager.AccessQueue(par.RecvQueueName, openOptions);//通过队列管理器连接上队列
                log.Info("MQ接收端连接成功！");
                this.userLanternrev.LanternBackground = Color.Green;
                return true;
            }
            catch (MQException ex)
            {
                log.Error("MQ接收端连接异常！"+ex.Message);
                return false;
            }
            finally
            {
                if (null != queueManager)
                    queueManager.Disconnect();
            }
        }

        /// <summary>
        /// 设置Mq基本配置
        /// </summary>
        private bool InitMqConfig()
        {
            log.Info("开始初始化MQ基础配置！");


            // Field checks run after both probes have already used these values. Port and CCSID
            // are not validated here.
            TransmissionParameter par = settings.GetSettings<TransmissionParameter>(false);

            if (string.IsNullOrEmpty(par.SendIp))
            {
                log.Error("IBMMQ传输设置中的发送方服务器地址不能为空！");
                return false;
            }

            if (!ValidateUtils.IsIp(par.SendIp))
            {
                log.Error("IBMMQ传输设置中的发送方服务器地址格式不合法！");
                return false;
            }

            if (string.IsNullOrEmpty(par.SendQueueManagementName))
            {
                log.Error("IBMMQ传输设置中的发送方对列管理器名称不能为空！");
                return false;
            }

            if (string.IsNullOrEmpty(par.SendQueueName))
            {
                log.Error("IBMMQ传输设置中的发送方对列名称不能为空！");
                return false;
            }

            if (string.IsNullOrEmpty(par.SendServerConn))
            {
                log.Error("IBMMQ传输设置中的发送方服务器连接名称不能为空！");
                return false;
            }

            if (string.IsNullOrEmpty(par.RecvIp))
            {
                log.Error("IBMMQ传输设置中的接收方服务器地址不能为空！");
                return false;
            }

            if (!ValidateUtils.IsIp(par.RecvIp))
            {
                log.Error("IBMMQ传输设置中的接收方服务器地址格式不合法！");
                return false;
            }

            if (string.IsNullOrEmpty(par.RecvQueueManagementName))
            {
                log.Error("IBMMQ传输设置中的接收方对列管理器名称不能为空！");
                return false;
            }

            if (string.IsNullOrEmpty(par.RecvQueueName))
            {
                // Unlike the other checks, this one shows a tip dialog instead of writing a log
                // entry.
                MessageDxUtil.ShowTips("IBMMQ传输设置中的接收方对列名称不能为空！");
                return false;
            }

            if (string.IsNullOrEmpty(par.RecvServerConn))
            {
                log.Error("IBMMQ传输设置中的接收方服务器连接名称不能为空！");
                return false;
            }

            MqConfig[] configs = new MqConfig[1];
            MqConfig config = new MqConfig();
            config.Name = par.MQName;
            // Type holds a class name as a string.
            config.Type = "DoNet.MqTransfer.IbmmqOutGoing";
            // The URI packs the fields as ip/port/channel/ccsid|manager@queue. For example, host
            // "h", port 1414, channel "CH", CCSID 1208, manager "QM" and queue "Q" give
            // "h/1414/CH/1208|QM@Q".
            config.SendUri = par.SendIp + "/" + par.SendPort + "/" + par.SendServerConn + "/" + par.SendCcsid + "|" + par.SendQueueManagementName + "@" + par.SendQueueName;
            config.RecvUri = par.RecvIp + "/" + par.RecvPort + "/" + par.RecvServerConn + "/" + par.RecvCcsid + "|" + par.RecvQueueManagementName + "@" + par.RecvQueueName;
           
            configs[0] = config;

            // Replaces the static list with this one entry, named par.MQName. Sender and receiver
            // entries refer to a config through their MqConfig name.
            MqConfigs.ConfigItems = configs;


            return true;
        }


        /// <summary>
        /// 设置 MqSender 配置
        /// </summary>
        private bool InitMqSender()
        {
            try
            {
                // Each of the two sender entries is added only when its send path is set, so
                // neither, one or both may be configured. With neither set, SenderItems becomes an
                // empty array.
                ExpSendParameter exp = settings.GetSettings<ExpSendParameter>(false);
                
                List<MQSender> senders = new List<MQSender>();
                //如果配置了大额支付报文
                if (!string.IsNullOrEmpty(exp.SendPath))
                {
                    MQSender sender = new MQSender();
                    sender.MqConfig = exp.MQName;
                    sender.DealMqClass = exp.DelMqClass;
                    sender.LocalPath = exp.SendPath;
                    // The backup folder is the send path with "_back" appended: for example, a
                    // send path of out gives out_back. BackupPathFormat is a date format string.
                    sender.BackupPath = exp.SendPath + "_back";
                    sender.BackupPathFormat = "yyyyMMdd";
                    sender.Ywlx = exp.Signature;//大额支付加签
                    sender.ReadMode = "B";
                    sender.AddHeader = "N";
                    senders.Add(sender);
                }

                //如果配置了小额支付报文
                ImpSendParameter imp = settings.GetSettings<ImpSendParameter>(false);

                if (!string.IsNullOrEmpty(imp.SendPath))
                {
                    MQSender sender = new MQSender();
                    sender.MqConfig = imp.MQName;
                    sender.DealMqClass = imp.DelMqClass;
                    sender.LocalPath = imp.SendPath;
                    sender.BackupPath = imp.SendPath + "_back";
                    sender.BackupPathFormat = "yyyyMMdd";
                    sender.Ywlx = imp.Signature;//小额支付加签
                    sender.ReadMode = "B";
                    sender.AddHeader = "N";
                    senders.Add(sender);
                }


                // Replaces the static sender list as a whole on every start.
                MQRecvSendConfigs.SenderItems = senders.ToArray();

                return true;

            }
            catch (Exception err)
            {
                // Any exception in building senders is logged and reported as failure.
                LogNetDateTimeUtils.Error(err);
                return false;
            }
            
        }

        /// <summary>
        /// 设置 MQReceiver 配置
        /// </summary>
        private bool InitMqReceiver()
        {
            try
            {
                ReceiverParameter par = settings.GetSettings<ReceiverParameter>(false);

                if (par == null)
                {
                    log.Info("请配置接收设置");
                    return false;
                }

                if (string.IsNullOrEmpty(par.ReceiverPath))
                {
                    MessageDxUtil.ShowTips("接收设置中的接收路径不能为空！");
                    return false;
                }

                // Exactly one receiver entry is built, and it replaces ReceiverItems.
                MQReceiver[] receivers = new MQReceiver[1];
                MQReceiver receiver = new MQReceiver();
                receiver.MqConfig = par.MQName;
                receiver.DealMqClass = par.DelMqClass;
                receiver.LocalPath = par.ReceiverPath;
                receiver.RemoveHeader = "N";
                receivers[0] = receiver;
                MQRecvSendConfigs.ReceiverItems = receivers;
                // The base-configuration completion message is logged here, after the receiver
                // step, which is the last configuration step.
                log.Info("MQ基础配置完成！");
                return true;
            }
            catch (Exception err)
            {
                LogNetDateTimeUtils.Error(err);
                return false;
            }

            
        }


        /// <summary>
        /// 启动MQ
        /// </summary>
        private bool StartMq()
        {
            try
            {
                log.Info("服务正在启动中………");
                // A new operation is created on every start; the field keeps it so that StopMq can
                // reach it.
                operation = new OutGoingServiceOperation();
                int timeInterval = 0;

                try
                {
                    // The setting is in seconds: "5" gives 5000 ms. A missing key
                    // (null.ToString()) or a value that does not parse falls back to 3000 ms.
                    timeInterval = int.Parse(ConfigurationManager.AppSettings["ServiceTimeInterval"].ToString()) * 1000;
                }
                catch { timeInterval = 3000; }

                operation.TimeInterval = timeInterval;

                operation.Start();
                // The system and report lamps turn green only after Start returns without
                // throwing.
                this.userLanternSystem.LanternBackground = Color.Green;
                this.userLanternreport.LanternBackground = Color.Green;
                log.Info("服务启动成功！");
                return true;
            }
            catch (Exception err)
            {
                LogNetDateTimeUtils.Error(err);
                log.Error("系统初始化失败，请检查相关配置！");
                return false;
            }

            
        }

        /// <summary>
        /// 停止运行MQ
        /// </summary>
        private void StopMq()
        {
            // Stopping only clears IsContinue and drops the reference; it does not wait for the
            // operation to finish.
            if (operation != null)
            {
                operation.IsContinue = false;
                operation = null;
            }

            // The lamps are reset and the message logged even when nothing was running. The send
            // and receive lamps keep their current colour.
            this.userLanternSystem.LanternBackground = Color.Red;
            this.userLanternreport.LanternBackground = Color.Red;
            log.Error("服务已停止！");
        }
        #endregion

        /// <summary>
        /// arg2 is the switch's new state: true starts the engine, false stops it.
        /// </summary>
        private void userSwitch1_OnSwitchChanged(object arg1, bool arg2)
        {
            if (arg2)
            {
                // The switch handler returns at once; the worker task hands InitSystem back to the
                // UI thread, because it updates the switch, lamps, log list and tips.
                Task.Factory.StartNew(new Action(()=> {

                    this.Invoke(new Action(InitSystem));
                }));
                
            }
            else
            {
                // Stopping runs directly on the UI thread, because this handler fires there.
                StopMq();
            }
        }


    }
    
}

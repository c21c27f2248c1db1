/*
 * Runs a borderless splash window with a progress bar, and defines two plain data holders used
 * elsewhere: PorjDetail for one backup job's settings and LogViewInfo for one log row. On Load,
 * LoadMain takes the hidden AxEasyUI control as the shared static efbComOcx. It then picks the
 * title and background image by Program.registerInfo.ProductType. For type "0" it also reads
 * registration and settings XML from the control, writes default settings on a first start, and
 * sends a registration request. timer2 advances the progress bar and, at 40, dispatches command 27
 * once; the NotifyEvent reply for 27 stores its XML and sets LoadFalg to 2. timer1 checks LoadFalg
 * once a second, and when it is 2 it hides the splash and shows Main. Reply strings and the
 * control reference are kept in static members so later code can read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
namespace DALNETOR
{
    /// <summary>
    /// 备份详细信息
    /// </summary>
    public class PorjDetail
    {
        #region
        /// <summary>
        /// Settings in this region are plain strings with no parsing or range checks, so callers
        /// convert numbers, flags, times and paths themselves; each one stays null until a caller
        /// assigns it.
        /// </summary>
        private string save;
        public string Save
        {
            get { return save; }
            set { save = value; }
        }
        private string souceType;
        public string SouceType
        {
            get { return souceType; }
            set { souceType = value; }
        }
        private string createProject;
        public string CreateProject
        {
            get { return createProject; }
            set { createProject = value; }
        }
        private string compList;
        public string CompList
        {
            get { return compList; }
            set { compList = value; }
        }
        private string proj;
        public string Proj
        {
            get { return proj; }
            set { proj = value; }
        }
        private string isOneClick;
        public string IsOneClick
        {
            get { return isOneClick; }
            set { isOneClick = value; }
        }
        private string server;
        public string Server
        {
            get { return server; }
            set { server = value; }
        }
        private string backtype;
        public string Backtype
        {
            get { return backtype; }
            set { backtype = value; }
        }
        private string disk;
        public string Disk
        {
            get { return disk; }
            set { disk = value; }
        }
        private string volume;
        public string Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        private string vmType;
        public string VmType
        {
            get { return vmType; }
            set { vmType = value; }
        }
        private string vmCpu;
        public string VmCpu
        {
            get { return vmCpu; }
            set { vmCpu = value; }
        }
        private string vmMem;
        public string VmMem
        {
            get { return vmMem; }
            set { vmMem = value; }
        }
        private string vmVer;
        public string VmVer
        {
            get { return vmVer; }
            set { vmVer = value; }
        }
        private string destPath;
        public string DestPath
        {
            get { return destPath; }
            set { destPath = value; }
        }
        private string destType;
        public string DestType
        {
            get { return destType; }
            set { destType = value; }
        }
        private string recovermgr;
        public string Recovermgr
        {
            get { return recovermgr; }
            set { recovermgr = value; }
        }
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        private string dwSpeed;
        public string DwSpeed
        {
            get { return dwSpeed; }
            set { dwSpeed = value; }
        }
        private string dwPRI;
        public string DwPRI
        {
            get { return dwPRI; }
            set { dwPRI = value; }
        }

        private string dwCompressLevel;
        public string DwCompressLevel
        {
            get { return dwCompressLevel; }
            set { dwCompressLevel = value; }
        }
        #endregion

        #region
        /// <summary>
        /// Backing fields in this region carry the capitalised names. A class cannot have two
        /// members with the same name, so each public property adds a trailing 1, and callers use
        /// Filter1, BackupType1 and so on.
        /// </summary>
        private string Filter;
        public string Filter1
        {
            get { return Filter; }
            set { Filter = value; }
        }
        private string BackupType;
        public string BackupType1
        {
            get { return BackupType; }
            set { BackupType = value; }
        }
        private string DataPsw;
        public string DataPsw1
        {
            get { return DataPsw; }
            set { DataPsw = value; }
        }
        private string JobComment;
        public string JobComment1
        {
            get { return JobComment; }
            set { JobComment = value; }
        }
        private string jobCompList;
        public string JobCompList
        {
            get { return jobCompList; }
            set { jobCompList = value; }
        }
        private string FileList;
        public string FileList1
        {
            get { return FileList; }
            set { FileList = value; }
        }
        private string MaxFileSize;
        public string MaxFileSize1
        {
            get { return MaxFileSize; }
            set { MaxFileSize = value; }
        }
        private string FtpServerAddr;
        public string FtpServerAddr1
        {
            get { return FtpServerAddr; }
            set { FtpServerAddr = value; }
        }
        private string UploadUser;
        public string UploadUser1
        {
            get { return UploadUser; }
            set { UploadUser = value; }
        }
        private string UploadPassword;
        public string UploadPassword1
        {
            get { return UploadPassword; }
            set { UploadPassword = value; }
        }
        private string IsPASV;
        public string IsPASV1
        {
            get { return IsPASV; }
            set { IsPASV = value; }
        }
        private string TimesOfRetry;
        public string TimesOfRetry1
        {
            get { return TimesOfRetry; }
            set { TimesOfRetry = value; }
        }
        private string RetryDelay;
        public string RetryDelay1
        {
            get { return RetryDelay; }
            set { RetryDelay = value; }
        }
        private string FtpServerPort;
        public string FtpServerPort1
        {
            get { return FtpServerPort; }
            set { FtpServerPort = value; }
        }
        private string EmailTitle;
        public string EmailTitle1
        {
            get { return EmailTitle; }
            set { EmailTitle = value; }
        }
        private string EmailSender;
        public string EmailSender1
        {
            get { return EmailSender; }
            set { EmailSender = value; }
        }
        private string emailBakcup;
        public string EmailBakcup
        {
            get { return emailBakcup; }
            set { emailBakcup = value; }
        }

        private string EmailReceiver;
        public string EmailReceiver1
        {
            get { return EmailReceiver; }
            set { EmailReceiver = value; }
        }
        private string EmailServe;
        public string EmailServe1
        {
            get { return EmailServe; }
            set { EmailServe = value; }
        }
        private string EmailUserName;
        public string EmailUserName1
        {
            get { return EmailUserName; }
            set { EmailUserName = value; }
        }
        private string EmailPassword;
        public string EmailPassword1
        {
            get { return EmailPassword; }
            set { EmailPassword = value; }
        }
        private string EmailPort;
        public string EmailPort1
        {
            get { return EmailPort; }
            set { EmailPort = value; }
        }
        private string SendBkSucc;
        public string SendBkSucc1
        {
            get { return SendBkSucc; }
            set { SendBkSucc = value; }
        }
        private string SendBkFailed;
        public string SendBkFailed1
        {
            get { return SendBkFailed; }
            set { SendBkFailed = value; }
        }
        private string SendResSucc;
        public string SendResSucc1
        {
            get { return SendResSucc; }
            set { SendResSucc = value; }
        }
        private string SendResFailed;
        public string SendResFailed1
        {
            get { return SendResFailed; }
            set { SendResFailed = value; }
        }
        private string UseSSL;
        public string UseSSL1
        {
            get { return UseSSL; }
            set { UseSSL = value; }
        }
        private string Auth;
        public string Auth1
        {
            get { return Auth; }
            set { Auth = value; }
        }
        private string PreBKCommand;
        public string PreBKCommand1
        {
            get { return PreBKCommand; }
            set { PreBKCommand = value; }
        }
        private string PreBKWorkDirectory;
        public string PreBKWorkDirectory1
        {
            get { return PreBKWorkDirectory; }
            set { PreBKWorkDirectory = value; }
        }
        private string PreBKWorkArgument;
        public string PreBKWorkArgument1
        {
            get { return PreBKWorkArgument; }
            set { PreBKWorkArgument = value; }
        }
        private string PreBKExeSetting;
        public string PreBKExeSetting1
        {
            get { return PreBKExeSetting; }
            set { PreBKExeSetting = value; }
        }
        private string PostBKCommand;
        public string PostBKCommand1
        {
            get { return PostBKCommand; }
            set { PostBKCommand = value; }
        }
        private string PostBKWorkDirectory;
        public string PostBKWorkDirectory1
        {
            get { return PostBKWorkDirectory; }
            set { PostBKWorkDirectory = value; }
        }
        private string PostBKWorkArgument;
        public string PostBKWorkArgument1
        {
            get { return PostBKWorkArgument; }
            set { PostBKWorkArgument = value; }
        }
        private string PostBKExeSetting;
        public string PostBKExeSetting1
        {
            get { return PostBKExeSetting; }
            set { PostBKExeSetting = value; }
        }
        private string scheme;
        public string Scheme
        {
            get { return scheme; }
            set { scheme = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string year;
        public string Year
        {
            get { return year; }
            set { year = value; }
        }
        private string month;
        public string Month
        {
            get { return month; }
            set { month = value; }
        }
        private string day;
        public string Day
        {
            get { return day; }
            set { day = value; }
        }
        private string hour;
        public string Hour
        {
            get { return hour; }
            set { hour = value; }
        }
        private string minute;
        public string Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        private string interval;
        public string Interval
        {
            get { return interval; }
            set { interval = value; }
        }
        private string backupday;
        public string Backupday
        {
            get { return backupday; }
            set { backupday = value; }
        }
        private string fullday;
        public string Fullday
        {
            get { return fullday; }
            set { fullday = value; }
        }
        private string incrementday;
        public string Incrementday
        {
            get { return incrementday; }
            set { incrementday = value; }
        }
        private string run_missed;
        public string Run_missed
        {
            get { return run_missed; }
            set { run_missed = value; }
        }
        private string retry_times;
        public string Retry_times
        {
            get { return retry_times; }
            set { retry_times = value; }
        }
        private string retry_period;
        public string Retry_period
        {
            get { return retry_period; }
            set { retry_period = value; }
        }
        private string networkusername;
        public string Networkusername
        {
            get { return networkusername; }
            set { networkusername = value; }
        }
        private string networkpassword;
        public string Networkpassword
        {
            get { return networkpassword; }
            set { networkpassword = value; }
        }
        private string use_size;
        public string Use_size
        {
            get { return use_size; }
            set { use_size = value; }
        }
        private string use_day;
        public string Use_day
        {
            get { return use_day; }
            set { use_day = value; }
        }
        private string max_backup;
        public string Max_backup
        {
            get { return max_backup; }
            set { max_backup = value; }
        }
        private string keep_backup;
        public string Keep_backup
        {
            get { return keep_backup; }
            set { keep_backup = value; }
        }
        private string createTime;
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string lastBackup;
        public string LastBackup
        {
            get { return lastBackup; }
            set { lastBackup = value; }
        }
        private string advancedSet;
        public string AdvancedSet
        {
            get { return advancedSet; }
            set { advancedSet = value; }
        }
        /// <summary>
        /// DiffList, BackupFileList and ExChangeFile are untyped ArrayLists that start null. Each
        /// getter returns the stored list object itself, so an item added through one caller shows
        /// up for every caller holding that instance.
        /// </summary>
        private ArrayList diffList;
        public ArrayList DiffList
        {
            get { return diffList; }
            set { diffList = value; }
        }

        #endregion
        /// <summary>
        /// ConsoleType is the only int member and reads 0 until assigned; every other value in the
        /// class is a string or an ArrayList.
        /// </summary>
        private int consoleType;
        public int ConsoleType
        {
            get { return consoleType; }
            set { consoleType = value; }
        }
        private string differentBackupDay;
        public string DifferentBackupDay
        {
            get { return differentBackupDay; }
            set { differentBackupDay = value; }
        }
        private ArrayList backupFileList;
        public ArrayList BackupFileList
        {
            get { return backupFileList; }
            set { backupFileList = value; }
        }
        private string exChangeNum;
        public string ExChangeNum
        {
            get { return exChangeNum; }
            set { exChangeNum = value; }
        }
        private ArrayList exChangeFile;


        public ArrayList ExChangeFile
        {
            get { return exChangeFile; }
            set { exChangeFile = value; }
        }


        private string delver;
        public string Delver
        {
            get { return delver; }
            set { delver = value; }
        }
    }
    /// <summary>
    /// Holds the fields of one log entry as strings, with no logic or validation; an unset field
    /// reads as null.
    /// </summary>
    public class LogViewInfo
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string error;
        public string Error
        {
            get { return error; }
            set { error = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string src;
        public string Src
        {
            get { return src; }
            set { src = value; }
        }
        private string time;
        public string Time
        {
            get { return time; }
            set { time = value; }
        }
        private string comp;
        public string Comp
        {
            get { return comp; }
            set { comp = value; }
        }
        private string msg;
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
        private string jobName;

        public string JobName
        {
            get { return jobName; }
            set { jobName = value; }
        }
    }

    /// <summary>
    /// 启动界面
    /// </summary>
    public class LoadMain : System.Windows.Forms.Form
    {
        #region
        /// <summary>
        /// Shared buffer that SendCommand fills from the ini file. It is static, so each read
        /// overwrites the previous text, and only up to the size passed to the read is copied in.
        /// </summary>
        public static StringBuilder free = new StringBuilder(100);
        /// <summary>
        /// Set to true only by ShowRegister when the stored FsMain_FirstStart value is "false" or
        /// empty; it is never reset here, so it stays true for the rest of the process once set.
        /// </summary>
        public static bool firstStart = false;
        public static bool isRegist = true;
        public static bool serverfirstStart = false;
        public static bool isMouseDown = false;
        /// <summary>
        /// RegID, RegType and RegVer are filled by ShowRegister from the reply to request 38 and
        /// echoed back in the request that SendCommand sends; they stay empty strings on the paths
        /// that skip ShowRegister.
        /// </summary>
        public static string RegID = "";
        public static string RegType = "";
        public static string RegVer = "";
        /// <summary>
        /// Stays 0 until the control's reply to command 27 sets it to 2. timer1_Tick opens Main
        /// only on that exact value.
        /// </summary>
        private int LoadFalg = 0;
        /// <summary>
        /// One-shot guard for timer2_Tick: 0 until command 27 has been dispatched, then 1 for good,
        /// so the dispatch happens once even though the progress bar wraps around.
        /// </summary>
        private int LoadFalgs = 0;
        /// <summary>
        /// Static alias of this form's own axEasyUI1, set in ShowTextBySys. The control belongs to
        /// this form, which is why the splash is hidden rather than closed once Main opens.
        /// </summary>
        public static AxEasyUILib.AxEasyUI efbComOcx;
        private static string getProjListResult;
        private static string getDiskNumberResult;
        private static string getPEStartTypeResult;
        private static string getRegisterResult;
        public static Point mouseOffset;
        /// <summary>
        /// Raw XML of the command 27 reply; it holds the last reply received and stays null until
        /// the first one arrives.
        /// </summary>
        public static string getCloneDiskJob;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private IContainer components;
        private AxEasyUILib.AxEasyUI axEasyUI1;

        #endregion

        public LoadMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadMain_Load(object sender, EventArgs e)
        {
            // ShowTextBySys must run before timer2 starts, because timer2_Tick calls efbComOcx,
            // which ShowTextBySys assigns; starting the timer first could tick with a null
            // control.
            Program.DebugMsg("LoadMain init", "", 0);
            ShowTextBySys();
            timer2.Start();
        }

        /// <summary>
        /// 根据系统显示正常的文字
        /// </summary>
        private void ShowTextBySys()
        {
            try
            {
                Program.DebugMsg("ShowTextBySys", "", 0);
                // This assignment precedes every DoDispatch and DoRequest below. An exception
                // before this line would leave efbComOcx null while the catch still lets Load go
                // on to start timer2.
                efbComOcx = this.axEasyUI1;
                Program.DebugMsg("ShowTextBySys1", "", 0);
                // Three paths: "2" dispatches command 62 and shows the PE logo and title without
                // starting timer1; "0" starts timer1 and queries registration; any other value
                // only sets the logo and starts timer1. A null ProductType throws here and lands
                // in the catch.
                if (Program.registerInfo.ProductType.Equals("2"))
                {
                    // Sent with DoDispatch, so no reply is read here. Because this path leaves
                    // timer1 stopped, Main opens only after the command 27 handler starts timer1
                    // while the splash is visible.
                    efbComOcx.DoDispatch(62, "<EFB><cmd>62</cmd></EFB>");
                    this.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\logo_PE.bmp");
                    this.Text = ReadXmlSource.ReadNodeString(4, "ABOUT_PRODUCT_NAME_PE");
                }
                else if (Program.registerInfo.ProductType.Equals("0"))
                {
                    // timer1 starts before ShowRegister, so if ShowRegister throws, polling still
                    // runs and the catch only swaps in the default logo. In that case the title
                    // assignment below is skipped.
                    timer1.Start();
                    ShowRegister();
                    this.Text = ReadXmlSource.ReadNodeString(4, "ABOUT_PRODUCT_NAME");
                    // Example path: with m_DMexePath "C:\App\" and ProductLanguage "en", this
                    // loads C:\App\resource\en\Image\logo.bmp; the same pattern with logo_PE.bmp
                    // serves the PE branch.
                    this.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\logo.bmp");
                }
                else
                {
                    this.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\logo.bmp");
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                // The fallback loads the ordinary logo. If that file is missing too, the exception
                // is not caught here and leaves the Load handler.
                this.BackgroundImage = System.Drawing.Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\logo.bmp");
            }
        }

        /// <summary>
        /// 获取简单注册器返回的值
        /// </summary>
        private void ShowRegister()
        {
            // Request 38 must return XML with regid, regtype and regversion children. A missing
            // child makes SelectSingleNode return null, and reading InnerText then throws into the
            // ShowTextBySys catch before SendCommand runs.
            string RegInfo = efbComOcx.DoRequest(38, "<xml></xml>");
            XmlDocument RegInfoDoc = new XmlDocument();
            RegInfoDoc.LoadXml(RegInfo);
            XmlNode RegInfoRoot = RegInfoDoc.DocumentElement;
            RegID = RegInfoRoot.SelectSingleNode("regid").InnerText;
            RegType = RegInfoRoot.SelectSingleNode("regtype").InnerText;
            RegVer = RegInfoRoot.SelectSingleNode("regversion").InnerText;
            // ProductID receives the regtype text, the same value later sent as ProductType.
            Program.registerInfo.ProductID = RegType.ToString();
            // Request 39 returns the stored settings. A missing FsMain_FirstStart node throws in
            // the same way as the nodes above.
            string settingsXml = efbComOcx.DoRequest(39, "<xml></xml>");
            XmlDocument doc_ini = new XmlDocument();
            doc_ini.LoadXml(settingsXml);
            XmlNode settingsRoot = doc_ini.DocumentElement;
            string firstStartValue = settingsRoot.SelectSingleNode("FsMain_FirstStart").InnerText;
            // Both "false" and an empty value count as a first start; any other text, such as
            // "true", skips the defaults block.
            if (firstStartValue == "false" || firstStartValue == "")
            {
                firstStart = true;
                // Builds <xml><CHK_SETTING1>1</CHK_SETTING1><CHK_SETTING2>5</CHK_SETTING2> then
                // CHK_SETTING3 through CHK_SETTING6 each holding 1, and finally
                // <FsMain_FirstStart>true</FsMain_FirstStart></xml>.
                XmlDocument doc = new XmlDocument();
                XmlElement settingsElement = doc.CreateElement("xml");
                XmlElement setting1 = doc.CreateElement("CHK_SETTING1");
                XmlElement setting2 = doc.CreateElement("CHK_SETTING2");
                XmlElement setting3 = doc.CreateElement("CHK_SETTING3");
                XmlElement setting4 = doc.CreateElement("CHK_SETTING4");
                XmlElement setting5 = doc.CreateElement("CHK_SETTING5");
                XmlElement setting6 = doc.CreateElement("CHK_SETTING6");
                XmlElement firstStartElement = doc.CreateElement("FsMain_FirstStart");
                setting1.AppendChild(doc.CreateTextNode("1"));
                setting2.AppendChild(doc.CreateTextNode("5"));
                setting3.AppendChild(doc.CreateTextNode("1"));
                setting4.AppendChild(doc.CreateTextNode("1"));
                setting5.AppendChild(doc.CreateTextNode("1"));
                setting6.AppendChild(doc.CreateTextNode("1"));
                firstStartElement.AppendChild(doc.CreateTextNode("true"));
                settingsElement.AppendChild(setting1);
                settingsElement.AppendChild(setting2);
                settingsElement.AppendChild(setting3);
                settingsElement.AppendChild(setting4);
                settingsElement.AppendChild(setting5);
                settingsElement.AppendChild(setting6);
                settingsElement.AppendChild(firstStartElement);
                doc.AppendChild(settingsElement);
                // Request 40 writes the defaults back. The written FsMain_FirstStart of "true" is
                // what makes the next start skip this block, provided request 39 later returns the
                // stored value.
                efbComOcx.DoRequest(40, doc.InnerXml);
            }
            Program.DebugMsg("endShowRegister", "", 0);
            // SendCommand runs whether or not defaults were written, but only if none of the XML
            // reads above threw.
            SendCommand();
        }

        /// <summary>
        /// 发送简单注册
        /// </summary>
        private void SendCommand()
        {
            // Reads key FsMain_Free from section Start of Config\Config.ini under m_DMexePath,
            // with "false" as the default when the key or file is absent. Only the exact text
            // "true" counts as free mode.
            Program.GetPrivateProfileString("Start", "FsMain_Free", "false", free, 10, Program.m_DMexePath + "Config\\Config.ini");
            if (free.ToString() == "true")
            {
                // In free mode the control is not asked at all. A reply with err 22 and reg 0 is
                // built here so readers of GetRegisterResult see the same shape as a real reply.
                getRegisterResult = "<xml><err>22</err><reg>0</reg><active>0</active><sn></sn></xml>";
                Program.registerInfo.ProductGuid = "1";
                return;
            }
            Program.DebugMsg(Program.ProductLanguage.ToString() + "  " + RegType.ToString() + " " + RegID.ToString() + "  " + RegType.ToString() + " " + RegVer.ToString(), "", 0);
            // Request 8 carries language, regid as ProductID, regtype as ProductType and
            // regversion as Version, with Name and GUID empty and type 1. The values are
            // concatenated into the XML text as they are.
            string s = efbComOcx.DoRequest(8, "<xml><lan>" + Program.ProductLanguage.ToString() + "</lan><ProductID>" + RegID.ToString() + "</ProductID><ProductType>" + RegType.ToString() + "</ProductType><Version>" + RegVer.ToString() + "</Version><Name></Name><GUID></GUID><type>1</type></xml>");
            XmlDocument doc = new XmlDocument();
            // The raw reply is stored before LoadXml, so GetRegisterResult holds it even if
            // parsing throws.
            getRegisterResult = s;
            doc.LoadXml(s);
            XmlNode root = doc.DocumentElement;
            // Any err value other than "22" ends this thread's message loop and returns. The
            // caller still sets the title and image, and a missing err node throws instead.
            if (root.SelectSingleNode("err").InnerText != "22")
            {
                Application.ExitThread();
                Program.FlushMemory();
                return;
            }
            // Either reg value leaves ProductGuid as "1", matching the free-mode path, so every
            // path through SendCommand that returns normally sets it to "1".
            if (root.SelectSingleNode("reg").InnerText == "0")
            {
                Program.registerInfo.ProductGuid = "1";
                return;
            }
            else
            {
                Program.registerInfo.ProductGuid = "1";
                return;
            }
        }

        /// <summary>
        /// 控件通知事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axEasyUI1_NotifyEvent(object sender, AxEasyUILib._DEasyUIEvents_NotifyEventEvent e)
        {
            try
            {
                // The event text is parsed before the switch, so malformed XML for any command
                // goes straight to the catch and is logged; commands other than 27 are otherwise
                // ignored.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(e.strEvent);
                XmlNode root = doc.DocumentElement;
                switch (e.ulCmd)
                {
                    // Reply to the clone-job request sent from timer2_Tick. It stores the raw XML
                    // for the main window and raises LoadFalg. While the splash shows it starts
                    // timer1 so the ProductType "2" path, where timer1 was not started, also
                    // reaches the main window; later lists (the splash hidden) open no other.
                    case 27:
                        Program.DebugMsg("e.ulCmd == 27 ", "", 0);
                        getCloneDiskJob = e.strEvent;
                        LoadFalg = 2;
                        Program.DebugMsg("e.ulCmd == 27 end", "", 0);
                        if (this.Visible)
                        {
                            this.timer1.Start();
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                // Logs the parse failure with the current file and line, then logs the raw event
                // text on a second entry; the exception does not propagate to the control.
                Program.WriteLog(LogType.Program, "xml file without cmd node notice with: " + exp.Message + " file " + Program.GetCurrentCodeFileName() + " line " + Program.GetCurrentCodeLineNumber());
                Program.WriteLog(LogType.Program, "Without cmd xml" + e.strEvent);
            }
        }

        /// <summary>
        /// 获取返回的信息的全局
        /// </summary>
        public static string GetProjListResult
        {
            // Static, so every form reads the same reply string; the value stays null until
            // something assigns it through this setter.
            get { return getProjListResult; }
            set { getProjListResult = value; }
        }
        public static string GetDiskNumberResult
        {
            get { return getDiskNumberResult; }
            set { getDiskNumberResult = value; }
        }
        public static string GetPEStartTypeResult
        {
            get { return getPEStartTypeResult; }
            set { getPEStartTypeResult = value; }
        }
        /// <summary>
        /// Holds the registration reply from SendCommand, or the free-mode reply built there. It
        /// stays null when ProductType is not "0" or when ShowRegister throws before SendCommand.
        /// </summary>
        public static string GetRegisterResult
        {
            get { return getRegisterResult; }
            set { getRegisterResult = value; }
        }

        /// <summary>
        /// 计时器响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms once started, and does nothing until the command 27 reply has set
            // LoadFalg to 2.
            Program.DebugMsg(LoadFalg.ToString(), "", 0);
            if (LoadFalg == 2)
            {
                // Both timers stop first so no later tick can open a second Main or call the
                // control from this form again.
                timer1.Stop();
                timer2.Stop();
                Program.DebugMsg("LoadFalg == 2", "", 0);
                // The splash is hidden rather than closed, so the form and the control behind
                // efbComOcx stay alive for Main. Because it is now hidden, later 27 replies no
                // longer restart timer1.
                this.Visible = false;
                new Main().Show();
            }
        }
       
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The bar's Maximum is left at the default 100, and setting Value above it would
            // throw. Wrapping at 100 keeps the value in range: 99 goes to 100, then 100 resets to
            // 0 and becomes 1.
            if (progressBar1.Value >= 100)
            {
                progressBar1.Value = 0;
            }
            // At 40 ticks, which is about four seconds at the timer's default interval, command 27
            // is dispatched once; its reply arrives through axEasyUI1_NotifyEvent rather than as a
            // return value.
            if (progressBar1.Value >= 40 && LoadFalgs == 0)
            {
                LoadFalgs = 1;
                efbComOcx.DoDispatch(27, "<xml></xml>");
            }
            progressBar1.Value = progressBar1.Value + 1;
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns both timers, since each was created with it, so disposing it stops
            // them. The ActiveX control is released through the form's control collection in
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadMain));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.axEasyUI1 = new AxEasyUILib.AxEasyUI();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axEasyUI1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 242);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(452, 29);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            // 
            // axEasyUI1
            // 
            this.axEasyUI1.Enabled = true;
            this.axEasyUI1.Location = new System.Drawing.Point(327, 186);
            this.axEasyUI1.Name = "axEasyUI1";
            this.axEasyUI1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEasyUI1.OcxState")));
            this.axEasyUI1.Size = new System.Drawing.Size(100, 50);
            this.axEasyUI1.TabIndex = 1;
            this.axEasyUI1.Visible = false;
            this.axEasyUI1.NotifyEvent += new AxEasyUILib._DEasyUIEvents_NotifyEventEventHandler(this.axEasyUI1_NotifyEvent);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // LoadMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(452, 271);
            this.Controls.Add(this.axEasyUI1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoadMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoadMain";
            this.Load += new System.EventHandler(this.LoadMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axEasyUI1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

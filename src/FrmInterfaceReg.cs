/*
 * Lets the operator choose an ID card reader type and saves the choice to an INI file next to the
 * executable, using the kernel32 private-profile functions. On load, the form fills the combo
 * boxes and creates the INI file if it is missing, seeding settings from the application's XML
 * config. It then reads the stored reader code back and selects the matching entry. Saving turns
 * the selected index into a code and writes it along with a use-status flag.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmInterfaceReg : Form
    {
        #region 变量 道具
        /// <summary>
        /// Load reads this INI file and save writes it, so both must use the same path.
        /// </summary>
        string strPath = Application.StartupPath + "\\HotelBusiness.exe.ini";
        /// <summary>
        /// The order here fixes the indexes 0–5 that both switch statements map to and from codes,
        /// so entries must not be reordered without changing both switches.
        /// </summary>
        string[] IdCardReaderTypeArray = { "神思", "神思V24", "华视", "精伦", "国腾", "新中新" };
        /// <summary>
        /// Bound to a combo box that the designer hides; saving never reads it.
        /// </summary>
        string[] TravelTradeTypeArray = { "达因", "金城" };
        #endregion

        #region DLL
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
                                                               string val, string filePath);
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key,
                                                               string def, StringBuilder retVal,
                                                                int size, string filePath); 
        #endregion

        #region Init...
        public FrmInterfaceReg()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region Event Method
        #region - FrmInterfaceReg_Load Load
        private void FrmInterfaceReg_Load(object sender, EventArgs e)
        {
            cbxIdCardReaderType.DataSource = IdCardReaderTypeArray;
            cbxTravelTradeType.DataSource = TravelTradeTypeArray;
            // Sets index 0 first, so the form shows the first reader even if loading returns early
            // below.
            cbxIdCardReaderType.SelectedIndex = 0;
            cbxTravelTradeType.SelectedIndex = 0;
            this.CancelButton = sbtCanCel;

            if (System.IO.File.Exists(strPath) == false)
            {
                // The handle is disposed at once because only the file's existence matters here;
                // the profile API opens the file itself later.
                System.IO.FileStream renewpassage = System.IO.File.Create(strPath);
                renewpassage.Dispose();

                try
                {
                    // The INI file is new at this point, so the settings under this section of
                    // HotelBusiness.exe.config are copied over once.
                    Obneza.HsHotelDAL.XmlConfigurationFileRW.cfgFileName = Application.StartupPath + "\\HotelBusiness.exe.config";
                    System.Xml.XmlDataDocument xmlDoc = new System.Xml.XmlDataDocument();
                    // This return leaves Load before the INI read, so the selection stays at index
                    // 0, the same result the empty new file would give.
                    if (System.IO.File.Exists(Obneza.HsHotelDAL.XmlConfigurationFileRW.cfgFileName) == false) { return; }
                    xmlDoc.Load(Obneza.HsHotelDAL.XmlConfigurationFileRW.cfgFileName);
                    System.Xml.XmlNodeList nodeList = xmlDoc.SelectNodes(@"//Obneza.Hotel.Properties.Settings//setting");

                    foreach (System.Xml.XmlNode node in nodeList)
                    {
                        // The first attribute of each setting node is used as the name and its
                        // inner text as the value.
                        Obneza.HsHotelDAL.XmlConfigurationFileRW.CreateXmlNode("Obneza.Hotel.Properties.Settings", node.Attributes[0].Value, node.InnerText);
                    }
                }
                catch (Exception ex)
                {

                }
            }
            #region 初始默认选择项
            StringBuilder readsign = new StringBuilder(255);
            // A missing section or key gives the empty default, which falls to the default case
            // and selects index 0.
            GetPrivateProfileString("IDReadCardType", "Key", "", readsign, 255, strPath);
            switch (readsign.ToString())
            { 
                case "SS":
                    cbxIdCardReaderType.SelectedIndex = 0;
                    break;
                case "SSV24":
                    cbxIdCardReaderType.SelectedIndex = 1;
                    break;
                case "HS":
                    cbxIdCardReaderType.SelectedIndex = 2;
                    break;
                case "JL":
                    cbxIdCardReaderType.SelectedIndex = 3;
                    break;
                case "GT":
                    cbxIdCardReaderType.SelectedIndex = 4;
                    break;
                case "XZX":
                    cbxIdCardReaderType.SelectedIndex = 5;
                    break;
                default:
                    cbxIdCardReaderType.SelectedIndex = 0;
                    break;
            }
            #endregion
        }
        #endregion

        #region - sbtCanCel_Click()
        private void sbtCanCel_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        #region - sbtRegister_Click()
        private void sbtRegister_Click(object sender, EventArgs e)
        {
            #region var
            string key = "";
            string value = ""; 
            #endregion
            #region run
            try
            {
                #region - Init key
                // This is the inverse of the switch in Load; for example, index 2 writes "HS", and
                // Load maps "HS" back to index 2.
                switch (cbxIdCardReaderType.SelectedIndex)
                {
                    case 0:
                        key = "SS";
                        break;
                    case 1:
                        key = "SSV24";
                        break;
                    case 2:
                        key = "HS";
                        break;
                    case 3:
                        key = "JL";
                        break;
                    case 4:
                        key = "GT";
                        break;
                    case 5:
                        key = "XZX";
                        break;
                    default:
                        key = "SS";
                        break;
                } 
                #endregion
                #region - Init value
                // The use status is always written as "1"; no control on the form changes it.
                value = "1"; 
                #endregion

                // Both values go under the name "Key" in separate sections, which is the same
                // section and key that Load reads.
                WritePrivateProfileString("IDReadCardType", "Key", key, strPath);
                WritePrivateProfileString("IDReadCardUseStatus", "Key", value, strPath);

                HshotelMessage.CheckInformationMessage("设置成功！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("设置失败。" + ex.Message);
            } 
            #endregion
        } 
        #endregion
        #endregion

        #region Method
        #region - 读取Com端口配置文件ReadCommonConfig()
        /// <summary>
        /// 读取Com端口配置文件
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        private string ReadCommonConfig(string key)
        {
            #region var
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string cfgFileName = baseDirectory + "CommonBLL.dll.ini";
            #endregion
            #region run
            // Only the key is passed on, so the file that is read is chosen inside IniReadValue,
            // not from the locally built path.
            return HsHotelDAL.XmlConfigurationFileRW.IniReadValue(key);
            #endregion
        }
        #endregion

        #region 按下回车键焦点指向下一个控件
        /// <summary>
        /// 按下回车键焦点指向下一个控件
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            return base.ProcessDialogKey(keyData);
        } 
        #endregion
        #endregion

        private void FrmInterfaceReg_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves in the same way as clicking the save button.
            if (e.Control == true && e.KeyCode == Keys.Enter)
            {
                sbtRegister.PerformClick(); 
            }
        }
    }
}

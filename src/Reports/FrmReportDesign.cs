/*
 * Manages the Grid++ template files (.grf) of one module, kept in the folder given by
 * TemplateFolder. RefreshTemplates fills the list with the file names found there. Import copies a
 * file picked by the user into that folder, and export copies a listed file out to a path the user
 * picks. HotelModel must be set before the form loads, because the folder is worked out from it
 * each time it is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 单据管理：列出某模块的单据模板（.grf），可用外部设计好的模板替换（导入），或另存一份（导出）
    /// </summary>
    public partial class FrmReportDesign : Form
    {
        public FrmReportDesign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单据所属模块（"Hotel" 为客房前台），模板在单据目录下该模块的文件夹中（客房前台为单据目录本身）
        /// </summary>
        public string HotelModel { get; set; }

        /// <summary>
        /// 本模块的单据模板文件夹
        /// </summary>
        public string TemplateFolder
        {
            get
            {
                // A null, empty or "Hotel" module uses the template root directory itself; any
                // other value, for example "Cashier", uses the subfolder GRReports\Cashier.
                return string.IsNullOrEmpty(HotelModel) || HotelModel == "Hotel"
                    ? HotelBusinessLocalRL.TemplateDirectory : Path.Combine(HotelBusinessLocalRL.TemplateDirectory, HotelModel);
            }
        }

        /// <summary>
        /// 重新列出模板
        /// </summary>
        private void RefreshTemplates()
        {
            lbTemplates.Items.Clear();
            // A folder that does not exist yet leaves the list empty instead of throwing.
            if (Directory.Exists(TemplateFolder))
            {
                // Only bare file names are listed, sorted with the default string comparison;
                // export joins a name back onto TemplateFolder.
                lbTemplates.Items.AddRange(Directory.GetFiles(TemplateFolder, "*.grf").Select(Path.GetFileName).OrderBy(n => n).ToArray<object>());
            }
        }

        /// <summary>
        /// 导入：把选定的模板文件复制为本模块的同名模板（已有时替换）
        /// </summary>
        public void ImportTemplate(string fileName)
        {
            // CreateDirectory does nothing when the folder already exists; the copy overwrites any
            // template of the same name.
            Directory.CreateDirectory(TemplateFolder);
            File.Copy(fileName, Path.Combine(TemplateFolder, Path.GetFileName(fileName)), true);
        }

        private void FrmReportDesign_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            RefreshTemplates();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "单据模板 (*.grf)|*.grf";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // A cancelled dialog returns above, so neither the refresh nor the success message
                // runs.
                ImportTemplate(dialog.FileName);
            }
            RefreshTemplates();
            HshotelMessage.CheckInformationMessage("单据导入成功！");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (lbTemplates.SelectedItem == null)
            {
                HshotelMessage.CheckInformationMessage("请选择要导出的单据！");
                return;
            }
            string name = lbTemplates.SelectedItem.ToString();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "单据模板 (*.grf)|*.grf";
                dialog.FileName = name;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Copying with overwrite set to true replaces an existing file at the chosen
                    // path.
                    File.Copy(Path.Combine(TemplateFolder, name), dialog.FileName, true);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Prints a snapshot of another open window. Load fills the list with every visible open form
 * except this one. Print captures the chosen form into m_Image, shows the print dialog and prints
 * one page, which Document_PrintPage draws from m_Image. The form closes with OK only after a
 * successful print; a cancelled dialog or a failed print leaves it open.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 窗体打印：选一个已打开的窗口，把它的画面打印到打印机
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The snapshot is shared between btnPrint_Click and Document_PrintPage, so it must be set
        /// before Print is called.
        /// </summary>
        private Bitmap m_Image;

        /// <summary>
        /// 构造器
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            foreach (Form form in Application.OpenForms)
            {
                if (form != this && form.Visible)
                {
                    // The list shows each form's title through FormItem.ToString.
                    this.lstForms.Items.Add(new FormItem(form));
                }
            }
            if (this.lstForms.Items.Count > 0)
            {
                this.lstForms.SelectedIndex = 0;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FormItem item = this.lstForms.SelectedItem as FormItem;
            if (item == null)
            {
                HshotelMessage.CheckInformationMessage("请选择要打印的窗口");
                return;
            }
            // The snapshot is taken before the dialog opens, so it shows the form as it was when
            // Print was clicked.
            m_Image = new Bitmap(item.Form.Width, item.Form.Height);
            item.Form.DrawToBitmap(m_Image, new Rectangle(0, 0, m_Image.Width, m_Image.Height));
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = item.Form.Text;
                document.PrintPage += Document_PrintPage;
                dialog.Document = document;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    document.Print();
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("打印失败！" + ex.Message);
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 窗口画面按页面可打印区域等比缩放
        /// </summary>
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            // The scale never exceeds 1. A 1000×600 form on a 650×900 margin area gives ratios
            // 0.65 and 1.5, so it is drawn at 650×390.
            float scale = Math.Min(1f, Math.Min((float)area.Width / m_Image.Width, (float)area.Height / m_Image.Height));
            e.Graphics.DrawImage(m_Image, area.Left, area.Top, m_Image.Width * scale, m_Image.Height * scale);
            // Everything fits on one page.
            e.HasMorePages = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 列表中的一个窗口（显示其标题）
        /// </summary>
        private class FormItem
        {
            public readonly Form Form;

            public FormItem(Form form)
            {
                Form = form;
            }

            public override string ToString()
            {
                return Form.Text;
            }
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;

namespace Obneza.Common
{
    /// <summary>
    /// 关于：显示所给程序集的名称、版本、版权与说明
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout(Assembly assembly)
        {
            InitializeComponent();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            AssemblyName name = assembly.GetName();
            lblProduct.Text = title != null && title.Title != "" ? title.Title : name.Name;
            // Shows the assembly version, such as 版本 1.2.0.0.
            lblVersion.Text = "版本 " + name.Version;
            lblCopyright.Text = copyright != null ? copyright.Copyright : "";
            lblDescription.Text = description != null ? description.Description : "";
            // Set last so the caption uses the title after the fallback.
            Text = "关于 " + lblProduct.Text;
        }
    }
}

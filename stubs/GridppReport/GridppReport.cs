// Stand-in for Grid++Report's report object (COM library grproLib: GridppReport, GridppReportClass and
// the parameter, image list and printer reached through them). The project's own code makes the
// report: it names the template (LoadFromFile), hands over the data (LoadDataFromXML), sets the
// parameters and images. The stand-in holds what it is handed; AxgrproLib.AxGRPrintViewer shows it
// plainly. Templates (.grf) are not read: their layout is Grid++'s own.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace grproLib
{
    /// <summary>
    /// 报表对象（Grid++Report 替身）
    /// </summary>
    public class GridppReport
    {
        private readonly List<IGRParameter> mParameters = new List<IGRParameter>();
        private readonly IGRImageList mImageList = new IGRImageList();
        private readonly IGRPrinter mPrinter = new IGRPrinter();
        private string mTemplateFile = "";
        private DataSet mData = new DataSet();

        /// <summary>
        /// 载入报表模板文件；文件不存在时返回 false
        /// </summary>
        public bool LoadFromFile(string fileName)
        {
            mTemplateFile = fileName ?? "";
            return File.Exists(mTemplateFile);
        }

        /// <summary>
        /// 载入报表数据（XML，如 DataSet.GetXml() 所得）
        /// </summary>
        public bool LoadDataFromXML(string xml)
        {
            DataSet data = new DataSet();
            try
            {
                data.ReadXml(new StringReader(xml ?? ""));
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
            mData = data;
            return true;
        }

        /// <summary>
        /// 按名称取报表参数（没有时新建）
        /// </summary>
        public IGRParameter ParameterByName(string name)
        {
            foreach (IGRParameter parameter in mParameters)
            {
                if (string.Equals(parameter.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return parameter;
                }
            }
            IGRParameter created = new IGRParameter(name);
            mParameters.Add(created);
            return created;
        }

        /// <summary>
        /// 报表用到的图片
        /// </summary>
        public IGRImageList ImageList
        {
            get { return mImageList; }
        }

        /// <summary>
        /// 打印机设置
        /// </summary>
        public IGRPrinter Printer
        {
            get { return mPrinter; }
        }

        /// <summary>
        /// 模板文件名
        /// </summary>
        internal string TemplateFile
        {
            get { return mTemplateFile; }
        }

        /// <summary>
        /// 报表数据
        /// </summary>
        internal DataSet Data
        {
            get { return mData; }
        }

        /// <summary>
        /// 报表参数
        /// </summary>
        internal IList<IGRParameter> Parameters
        {
            get { return mParameters; }
        }

        /// <summary>
        /// 报表的纯文本：模板名、参数、每张数据表
        /// </summary>
        internal string ToPlainText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(Path.GetFileName(mTemplateFile));
            foreach (IGRParameter parameter in mParameters)
            {
                text.AppendLine(parameter.Name + ": " + parameter.AsString);
            }
            foreach (DataTable table in mData.Tables)
            {
                text.AppendLine();
                Stubs.PlainPrint.AppendRows(text, table);
            }
            if (mImageList.Count > 0)
            {
                text.AppendLine("(" + mImageList.Count + " image(s))");
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// 报表对象的可创建类
    /// </summary>
    public class GridppReportClass : GridppReport
    {
    }

    /// <summary>
    /// 报表参数
    /// </summary>
    public class IGRParameter
    {
        internal IGRParameter(string name)
        {
            Name = name;
            AsString = "";
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 参数值（文本）
        /// </summary>
        public string AsString { get; set; }
    }

    /// <summary>
    /// 报表的图片列表
    /// </summary>
    public class IGRImageList
    {
        private readonly List<byte[]> mImages = new List<byte[]>();

        /// <summary>
        /// 图片数
        /// </summary>
        public int Count
        {
            get { return mImages.Count; }
        }

        /// <summary>
        /// 第 index 张图片（从 1 起）的字节
        /// </summary>
        internal byte[] this[int index]
        {
            get { return mImages[index - 1]; }
        }

        /// <summary>
        /// 清除全部图片
        /// </summary>
        public void RemoveAll()
        {
            mImages.Clear();
        }

        /// <summary>
        /// 从内存加入一张图片：data 是字节块的第一个字节，dataSize 是字节数
        /// </summary>
        public unsafe void AddFromMemory(ref byte data, int dataSize)
        {
            byte[] image = new byte[dataSize];
            fixed (byte* source = &data)
            {
                System.Runtime.InteropServices.Marshal.Copy((IntPtr)source, image, 0, dataSize);
            }
            mImages.Add(image);
        }
    }

    /// <summary>
    /// 打印机设置
    /// </summary>
    public class IGRPrinter
    {
        /// <summary>
        /// 打印机名（空为默认打印机）
        /// </summary>
        public string PrinterName { get; set; }
    }

    /// <summary>
    /// 查询显示器工具栏上的按钮
    /// </summary>
    public enum GRToolControlType
    {
        /// <summary>
        /// 打印按钮
        /// </summary>
        gtcPrint
    }
}

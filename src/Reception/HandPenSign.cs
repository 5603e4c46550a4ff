/*
 * Handles a signature image file named HandPenSign.jpg in the application folder. SaveToJPGFile
 * only shows a message and returns false, while GetImgFromJPGFile loads whatever file is already
 * there and returns null when there is none.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 手写板客户端：客人在手写板上签名，签名存为程序目录下的 JPG 文件，再读出作签名图片。
    /// 本机没有手写板设备（也没有它的驱动库），SaveToJPGFile 提示找不到手写板并返回假，不写文件。
    /// </summary>
    public class HandPenSign
    {
        /// <summary>
        /// 签名图片文件
        /// </summary>
        public string JPGFileName
        {
            get { return Path.Combine(Application.StartupPath, "HandPenSign.jpg"); }
        }

        /// <summary>
        /// 打开手写板取签名并存为 JPG 文件；没有手写板时提示并返回假
        /// </summary>
        public bool SaveToJPGFile(Form owner)
        {
            HshotelMessage.DeleteFaltMessage("没有找到手写板设备，不能签名！");
            return false;
        }

        /// <summary>
        /// 读出签名 JPG 文件；文件不存在时为空
        /// </summary>
        public Image GetImgFromJPGFile()
        {
            if (!File.Exists(JPGFileName))
            {
                return null;
            }
            using (FileStream fs = new FileStream(JPGFileName, FileMode.Open, FileAccess.Read))
            {
                // Reading the bytes into a MemoryStream lets the file stream close while the image
                // stays usable, since Image.FromStream needs its stream kept open.
                return Image.FromStream(new MemoryStream(new BinaryReader(fs).ReadBytes((int)fs.Length)));
            }
        }
    }
}

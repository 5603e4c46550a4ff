/*
 * Builds the ImageList of room-status icons, taking the icon size and the icon set from keys in
 * HotelBusiness.exe.ini in the application base directory. GetTableStatusImageList reads both keys
 * through getConfigvalue and sizes the shared ImageList field. It then fills the list with eleven
 * images, either from embedded resources or, for the "user" set, from PNG files decoded by
 * GetImage. If a user image throws, or the set name is not recognised, the System1 resources are
 * used instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Obneza.Hotel.Properties;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    public class RoomStatusView
    {
        string configFileName = AppDomain.CurrentDomain.BaseDirectory + "HotelBusiness.exe.ini";
        /// <summary>
        /// This is a field, so every call on one RoomStatusView fills and returns this same
        /// ImageList instead of a new one.
        /// </summary>
        ImageList ilst = new ImageList();
        string savepath = Application.StartupPath+"\\\\Picture\\\\RoomStatusImage";
        /// <summary>
        /// Returns eleven images in the same slot order in every branch, so an index picks the same
        /// status whichever set is chosen: 0 is the BLO icon, 1 VC, and so on up to 10 for ODGo.
        /// </summary>
        public ImageList GetTableStatusImageList(bool UseSettingSize)
        {
            // A missing value converts to 0, and empty or non-numeric text throws a
            // FormatException, so the value is only read when the flag does not fix the size.
            int imageSize = UseSettingSize ? 24 : Convert.ToInt32(getConfigvalue("RoomStatusImageSize"));
            string roomStatus = getConfigvalue("RoomStatus");
            // When the flag is true, or the configured size is 0 (which ImageList refuses), the
            // configured size is ignored and a fixed 24x24 size is used.
            if (UseSettingSize || imageSize == 0)
            {
                imageSize = 24;
            }
            // Size and colour depth are set before any image is added, so each image is scaled to
            // imageSize square; for example, a configured 32 gives 32x32 icons.
            ilst.ImageSize = new Size(imageSize, imageSize);
            ilst.ColorDepth = ColorDepth.Depth32Bit;
            // A missing key, or any text other than the three names below (matched
            // case-sensitively), falls to the default System1 set.
            switch (roomStatus)
            { 
                case "System1":
                    ilst.Images.Add(Resources.BLOSystem1);
                    ilst.Images.Add(Resources.VCSystem1);
                    ilst.Images.Add(Resources.OCSystem1);
                    ilst.Images.Add(Resources.VDSystem1);
                    ilst.Images.Add(Resources.ODSystem1);
                    ilst.Images.Add(Resources._00System1);
                    ilst.Images.Add(Resources.HourSystem1);
                    ilst.Images.Add(Resources.HourOutSystem1);
                    ilst.Images.Add(Resources.BLOODSystem1);
                    ilst.Images.Add(Resources.OCGoSystem1);
                    ilst.Images.Add(Resources.ODGoSystem1);
                    break;
                // The System2 set uses the resources suffixed System23.
                case "System2":
                    ilst.Images.Add(Resources.BLOSystem23);
                    ilst.Images.Add(Resources.VCSystem23);
                    ilst.Images.Add(Resources.OCSystem23);
                    ilst.Images.Add(Resources.VDSystem23);
                    ilst.Images.Add(Resources.ODSystem23);
                    ilst.Images.Add(Resources.OOSystem23);
                    ilst.Images.Add(Resources.HourSystem23);
                    ilst.Images.Add(Resources.HourOutSystem23);
                    ilst.Images.Add(Resources.BLOODSystem23);
                    ilst.Images.Add(Resources.OCGoSystem23);
                    ilst.Images.Add(Resources.ODGOSystem23);
                    break; 
                // Loads eleven PNG files from savepath in the same slot order as the resource
                // sets.
                case "user":
                    try
                    {
                        ilst.Images.Add(GetImage(savepath + "\\房间预订.png"));
                        ilst.Images.Add(GetImage(savepath + "\\房间空闲.png"));
                        ilst.Images.Add(GetImage(savepath + "\\住净房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\走客房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\住脏房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\维修房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\钟点房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\过期钟点房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\预订脏房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\预离住净房.png"));
                        ilst.Images.Add(GetImage(savepath + "\\预离住脏房.png"));
                    }
                    catch {
                        // Any exception from opening, reading, decoding or adding one of the files
                        // lands here. Clearing first drops the images already added, so the
                        // fallback set fills exactly slots 0 to 10.
                        ilst.Images.Clear();
                        ilst.Images.Add(Resources.BLOSystem1);
                        ilst.Images.Add(Resources.VCSystem1);
                        ilst.Images.Add(Resources.OCSystem1);
                        ilst.Images.Add(Resources.VDSystem1);
                        ilst.Images.Add(Resources.ODSystem1);
                        ilst.Images.Add(Resources._00System1);
                        ilst.Images.Add(Resources.HourSystem1);
                        ilst.Images.Add(Resources.HourOutSystem1);
                        ilst.Images.Add(Resources.BLOODSystem1);
                        ilst.Images.Add(Resources.OCGoSystem1);
                        ilst.Images.Add(Resources.ODGoSystem1);
                    }
                    break;
                default:
                    // Clearing empties anything earlier calls left in the shared list, so the
                    // System1 set ends up in slots 0 to 10.
                    ilst.Images.Clear();
                    ilst.Images.Add(Resources.BLOSystem1);
                    ilst.Images.Add(Resources.VCSystem1);
                    ilst.Images.Add(Resources.OCSystem1);
                    ilst.Images.Add(Resources.VDSystem1);
                    ilst.Images.Add(Resources.ODSystem1);
                    ilst.Images.Add(Resources._00System1);
                    ilst.Images.Add(Resources.HourSystem1);
                    ilst.Images.Add(Resources.HourOutSystem1);
                    ilst.Images.Add(Resources.BLOODSystem1);
                    ilst.Images.Add(Resources.OCGoSystem1);
                    ilst.Images.Add(Resources.ODGoSystem1);
                    break;
            }
            return ilst;
        }

        /// <summary>
        /// Looks up appkey in HotelBusiness.exe.ini through XmlConfigurationFileRW.IniReadValue and
        /// returns the text it gives back, unconverted.
        /// </summary>
        private string getConfigvalue(string appkey)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            string path2 = path + "\\HotelBusiness.exe.ini";
            return XmlConfigurationFileRW.IniReadValue(appkey,path2);
        }

        /// <summary>
        /// Throws if the file cannot be opened or its bytes are not a valid image, and the "user"
        /// branch relies on that to fall back to the built-in icons.
        /// </summary>
        private Image GetImage(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open,
                   FileAccess.Read);

            //创建byte数组存储读出信息
            int byteLength = (int)fs.Length;
            byte[] fileBytes = new byte[byteLength];

            //将文件信息流读出
            fs.Read(fileBytes, 0, byteLength);
            // The whole file is copied into memory first, so the file handle is closed at once
            // rather than staying open while the Image is in use.
            fs.Close();

            // 由数据流创建图片
            MemoryStream ms = new MemoryStream(fileBytes);
            // GDI+ needs the source stream to stay open for the Image's lifetime, so the
            // MemoryStream is left undisposed here.
            Image img = Image.FromStream(ms);
            return img;
        }
    }
}

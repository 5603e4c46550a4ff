namespace Obneza.Hotel
{
    partial class RoomStatusPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlRoom = new System.Windows.Forms.Panel();
            this.pbRoomImage = new System.Windows.Forms.PictureBox();
            this.lbRoomNo = new System.Windows.Forms.Label();
            this.lbRoomMessage = new System.Windows.Forms.Label();
            this.flpFlags = new System.Windows.Forms.FlowLayoutPanel();
            this.lbGroupName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbRoomImage)).BeginInit();
            this.pnlRoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRoom
            // 
            this.pnlRoom.Controls.Add(this.lbRoomNo);
            this.pnlRoom.Controls.Add(this.lbRoomMessage);
            this.pnlRoom.Controls.Add(this.flpFlags);
            this.pnlRoom.Controls.Add(this.pbRoomImage);
            this.pnlRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoom.Name = "pnlRoom";
            // 
            // pbRoomImage
            // 
            this.pbRoomImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRoomImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRoomImage.Name = "pbRoomImage";
            this.pbRoomImage.AllowDrop = true;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbRoomNo.Height = 18;
            this.lbRoomNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRoomNo.Name = "lbRoomNo";
            // 
            // lbRoomMessage
            // 
            this.lbRoomMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbRoomMessage.Height = 20;
            this.lbRoomMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRoomMessage.Name = "lbRoomMessage";
            // 
            // flpFlags
            // 
            this.flpFlags.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpFlags.Height = 16;
            this.flpFlags.AutoSize = true;
            this.flpFlags.Name = "flpFlags";
            // 
            // lbGroupName
            // 
            this.lbGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGroupName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGroupName.Visible = false;
            this.lbGroupName.Name = "lbGroupName";
            // 
            // RoomStatusPanel
            // 
            this.Controls.Add(this.pnlRoom);
            this.Controls.Add(this.lbGroupName);
            this.BackColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Name = "RoomStatusPanel";
            this.Size = new System.Drawing.Size(86, 86);
            ((System.ComponentModel.ISupportInitialize)(this.pbRoomImage)).EndInit();
            this.pnlRoom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRoom;
        /// <summary>
        /// 房态图片（在面板内两层：pbRoomImage.Parent.Parent 即本面板）
        /// </summary>
        public System.Windows.Forms.PictureBox pbRoomImage;
        private System.Windows.Forms.Label lbRoomNo;
        private System.Windows.Forms.Label lbRoomMessage;
        private System.Windows.Forms.FlowLayoutPanel flpFlags;
        private System.Windows.Forms.Label lbGroupName;
    }
}

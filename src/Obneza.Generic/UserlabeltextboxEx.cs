/*
 * Composes a titled text box: a Label docked left, a red "*" docked right and an STextBoxEx
 * filling the rest. The public properties mostly pass straight through to those child controls, so
 * a form works with one control. The inner box's TextChanged is raised again as this control's
 * TextChanged, and focus that enters the control moves to the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 带标题的文本框：左边标题，右边文本框，文本框后可显示必填标记“*”
    /// </summary>
    public class UserlabeltextboxEx : UserControl
    {
        /// <summary>
        /// 标题
        /// </summary>
        private Label m_Label;

        /// <summary>
        /// 文本框后的必填标记
        /// </summary>
        private Label m_LabelRight;

        /// <summary>
        /// 文本框
        /// </summary>
        public STextBoxEx textBox1;

        public UserlabeltextboxEx()
        {
            m_Label = new Label();
            m_Label.AutoSize = true;
            m_Label.Dock = DockStyle.Left;
            m_Label.TextAlign = ContentAlignment.MiddleLeft;
            // The 4-pixel top padding moves the title text down toward the text box's text line.
            m_Label.Padding = new Padding(0, 4, 0, 0);

            m_LabelRight = new Label();
            m_LabelRight.AutoSize = true;
            m_LabelRight.Dock = DockStyle.Right;
            m_LabelRight.Text = "*";
            m_LabelRight.ForeColor = Color.Red;
            m_LabelRight.Padding = new Padding(0, 4, 0, 0);
            // The required-field mark stays hidden until LableRightvisible is set to true.
            m_LabelRight.Visible = false;

            textBox1 = new STextBoxEx();
            textBox1.Dock = DockStyle.Fill;
            // Re-raises the inner box's text changes as this control's TextChanged, so subscribers
            // to the outer control see typing.
            textBox1.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };

            // The fill control is added first. Docking lays out controls from the last-added back,
            // so m_Label and m_LabelRight take their edges first and the text box fills what
            // remains.
            Controls.Add(textBox1);
            Controls.Add(m_LabelRight);
            Controls.Add(m_Label);
            Size = new Size(150, 22);
        }

        /// <summary>
        /// 标题文字
        /// </summary>
        public string Labeltext
        {
            get { return m_Label.Text; }
            set { m_Label.Text = value; }
        }

        /// <summary>
        /// 标题文字颜色
        /// </summary>
        public Color Forecolor
        {
            get { return m_Label.ForeColor; }
            set { m_Label.ForeColor = value; }
        }

        /// <summary>
        /// 文本框后的必填标记“*”是否显示
        /// </summary>
        public bool LableRightvisible
        {
            get { return m_LabelRight.Visible; }
            set { m_LabelRight.Visible = value; }
        }

        /// <summary>
        /// 文本框内容
        /// </summary>
        public string Textbox
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>
        /// 控件的文字即文本框内容
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // Falls back to base.Text when Text is used before the constructor has created
            // textBox1.
            get { return textBox1 == null ? base.Text : textBox1.Text; }
            set
            {
                if (textBox1 == null)
                {
                    base.Text = value;
                }
                else
                {
                    textBox1.Text = value;
                }
            }
        }

        /// <summary>
        /// 文本框最大长度
        /// </summary>
        public int Maxlen
        {
            get { return textBox1.MaxLength; }
            set { textBox1.MaxLength = value; }
        }

        /// <summary>
        /// 文本框是否可用
        /// </summary>
        public bool Textboxenable
        {
            get { return textBox1.Enabled; }
            set { textBox1.Enabled = value; }
        }

        /// <summary>
        /// 文本框是否多行
        /// </summary>
        public bool Textboxmultiline
        {
            get { return textBox1.Multiline; }
            set { textBox1.Multiline = value; }
        }

        /// <summary>
        /// 文本框是否为密码框（以“*”显示）
        /// </summary>
        public bool Textboxpassword
        {
            // '\0' means no masking. The getter reports true for any mask character, including one
            // set directly on textBox1, such as '●'.
            get { return textBox1.PasswordChar != '\0'; }
            set { textBox1.PasswordChar = value ? '*' : '\0'; }
        }

        /// <summary>
        /// 文本框获得焦点时的背景色
        /// </summary>
        public Color Getfocusbackcolor
        {
            get { return textBox1.Getfocusbackcolor; }
            set { textBox1.Getfocusbackcolor = value; }
        }

        /// <summary>
        /// 控件获得焦点时交给文本框
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focus given to the UserControl is forwarded to the text box so typing goes there.
            textBox1.Focus();
        }
    }
}

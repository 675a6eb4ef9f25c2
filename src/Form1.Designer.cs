namespace Image_Uploder
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Form1()
        {
            Load += new global::System.EventHandler(Form1_Load);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Button1 = new global::System.Windows.Forms.Button();
            this.RichTextBox1 = new global::System.Windows.Forms.RichTextBox();
            this.OpenFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.TextBox1 = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.RichTextBox2 = new global::System.Windows.Forms.RichTextBox();
            this.TextBox2 = new global::System.Windows.Forms.TextBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Button3 = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.Button1.Location = new global::System.Drawing.Point(281, 5);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(50, 21);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Upload";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Location = new global::System.Drawing.Point(12, 88);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new global::System.Drawing.Size(960, 566);
            this.RichTextBox1.TabIndex = 2;
            this.RichTextBox1.Text = "";
            this.RichTextBox1.Visible = false;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            this.OpenFileDialog1.Filter = "(*.BMP;*.JPG;*.GIF;*.PNG;*.JPEG)|*.BMP;*.JPG;*.GIF;*.PNG;*.JPEG";
            // 
            // TextBox1
            // 
            this.TextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox1.Location = new global::System.Drawing.Point(116, 5);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new global::System.Drawing.Size(106, 20);
            this.TextBox1.TabIndex = 9;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(2, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(111, 13);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "Image File To Upload:";
            // 
            // Button2
            // 
            this.Button2.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.Button2.Location = new global::System.Drawing.Point(225, 5);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(53, 21);
            this.Button2.TabIndex = 11;
            this.Button2.Text = "Browse";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // RichTextBox2
            // 
            this.RichTextBox2.Location = new global::System.Drawing.Point(5, 29);
            this.RichTextBox2.Name = "RichTextBox2";
            this.RichTextBox2.Size = new global::System.Drawing.Size(960, 566);
            this.RichTextBox2.TabIndex = 2;
            this.RichTextBox2.Text = "";
            this.RichTextBox2.Visible = false;
            // 
            // TextBox2
            // 
            this.TextBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox2.Location = new global::System.Drawing.Point(5, 44);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new global::System.Drawing.Size(382, 20);
            this.TextBox2.TabIndex = 15;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(2, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(30, 13);
            this.Label3.TabIndex = 16;
            this.Label3.Text = "Link:";
            // 
            // Button3
            // 
            this.Button3.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.Button3.Location = new global::System.Drawing.Point(337, 5);
            this.Button3.Name = "Button3";
            this.Button3.Size = new global::System.Drawing.Size(50, 21);
            this.Button3.TabIndex = 17;
            this.Button3.Text = "About";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(394, 69);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.RichTextBox2);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImgUpper";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button1;

        internal virtual global::System.Windows.Forms.RichTextBox RichTextBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _RichTextBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox1 = value;
            }
        }
        private global::System.Windows.Forms.RichTextBox _RichTextBox1;

        internal virtual global::System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OpenFileDialog1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_OpenFileDialog1 != null)
                {
                    _OpenFileDialog1.FileOk -= OpenFileDialog1_FileOk;
                }

                _OpenFileDialog1 = value;
                if (_OpenFileDialog1 != null)
                {
                    _OpenFileDialog1.FileOk += OpenFileDialog1_FileOk;
                }
            }
        }
        private global::System.Windows.Forms.OpenFileDialog _OpenFileDialog1;

        internal virtual global::System.Windows.Forms.TextBox TextBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }
        private global::System.Windows.Forms.TextBox _TextBox1;

        internal virtual global::System.Windows.Forms.Label Label2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        private global::System.Windows.Forms.Label _Label2;

        internal virtual global::System.Windows.Forms.Button Button2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click_1;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click_1;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button2;

        internal virtual global::System.Windows.Forms.RichTextBox RichTextBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _RichTextBox2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox2 = value;
            }
        }
        private global::System.Windows.Forms.RichTextBox _RichTextBox2;

        internal virtual global::System.Windows.Forms.TextBox TextBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }
        private global::System.Windows.Forms.TextBox _TextBox2;

        internal virtual global::System.Windows.Forms.Label Label3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        private global::System.Windows.Forms.Label _Label3;

        internal virtual global::System.Windows.Forms.Button Button3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click_1;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click_1;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button3;
    }
}

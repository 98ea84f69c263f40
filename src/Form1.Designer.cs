namespace MSICodeviewer
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {

        // Form remplace la méthode Dispose pour nettoyer la liste des composants.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Requise par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;

        // REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        // Ne la modifiez pas en utilisant l'éditeur de code.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            _ListBox1 = new global::System.Windows.Forms.ListBox();
            _ListBox1.Click += new global::System.EventHandler(ListBox1_listboxClick);
            _Label1 = new global::System.Windows.Forms.Label();
            _TextBox1 = new global::System.Windows.Forms.TextBox();
            _Label2 = new global::System.Windows.Forms.Label();
            _Button1 = new global::System.Windows.Forms.Button();
            _Button1.Click += new global::System.EventHandler(Button1_Click);
            _Label3 = new global::System.Windows.Forms.Label();
            _Label4 = new global::System.Windows.Forms.Label();
            _Label4.Click += new global::System.EventHandler(Label4_Click);
            _Label5 = new global::System.Windows.Forms.Label();
            _Label5.Click += new global::System.EventHandler(Label5_Click);
            _Label6 = new global::System.Windows.Forms.Label();
            _Label6.Click += new global::System.EventHandler(Label6_Click);
            _Label7 = new global::System.Windows.Forms.Label();
            _Label7.Click += new global::System.EventHandler(Label7_Click);
            _Button2 = new global::System.Windows.Forms.Button();
            _Button2.Click += new global::System.EventHandler(Button2_Click);
            _ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            // 
            // ListBox1
            // 
            _ListBox1.AllowDrop = true;
            _ListBox1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ListBox1.FormattingEnabled = true;
            _ListBox1.HorizontalScrollbar = true;
            _ListBox1.Location = new global::System.Drawing.Point(38, 40);
            _ListBox1.Margin = new global::System.Windows.Forms.Padding(4);
            _ListBox1.Name = "ListBox1";
            _ListBox1.Size = new global::System.Drawing.Size(342, 238);
            _ListBox1.TabIndex = 0;
            _ToolTip1.SetToolTip(_ListBox1, "Click to view MSI Product code");
            // 
            // Label1
            // 
            _Label1.AutoSize = true;
            _Label1.BackColor = global::System.Drawing.SystemColors.ActiveCaption;
            _Label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 15.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label1.Location = new global::System.Drawing.Point(451, 92);
            _Label1.Name = "Label1";
            _Label1.Size = new global::System.Drawing.Size(146, 125);
            _Label1.TabIndex = 1;
            _Label1.Text = "Drop MSI files\r\n \r\nAnywhere\r\n\r\nhere";
            _Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            _ToolTip1.SetToolTip(_Label1, "Please drop MSI files here");
            // 
            // TextBox1
            // 
            _TextBox1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _TextBox1.Location = new global::System.Drawing.Point(38, 359);
            _TextBox1.Name = "TextBox1";
            _TextBox1.Size = new global::System.Drawing.Size(306, 21);
            _TextBox1.TabIndex = 2;
            // 
            // Label2
            // 
            _Label2.AutoSize = true;
            _Label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label2.Location = new global::System.Drawing.Point(35, 338);
            _Label2.Name = "Label2";
            _Label2.Size = new global::System.Drawing.Size(114, 16);
            _Label2.TabIndex = 3;
            _Label2.Text = "MSI Product code";
            // 
            // Button1
            // 
            _Button1.Location = new global::System.Drawing.Point(305, 285);
            _Button1.Name = "Button1";
            _Button1.Size = new global::System.Drawing.Size(75, 28);
            _Button1.TabIndex = 4;
            _Button1.Text = "Clear";
            _Button1.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            _Label3.AutoSize = true;
            _Label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label3.Location = new global::System.Drawing.Point(35, 18);
            _Label3.Name = "Label3";
            _Label3.Size = new global::System.Drawing.Size(90, 16);
            _Label3.TabIndex = 5;
            _Label3.Text = "Click to select";
            // 
            // Label4
            // 
            _Label4.AutoSize = true;
            _Label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label4.ForeColor = global::System.Drawing.SystemColors.Highlight;
            _Label4.Location = new global::System.Drawing.Point(35, 395);
            _Label4.Name = "Label4";
            _Label4.Size = new global::System.Drawing.Size(131, 16);
            _Label4.TabIndex = 6;
            _Label4.Text = "http://vendor.example";
            // 
            // Label5
            // 
            _Label5.AutoSize = true;
            _Label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label5.ForeColor = global::System.Drawing.SystemColors.Highlight;
            _Label5.Location = new global::System.Drawing.Point(182, 395);
            _Label5.Name = "Label5";
            _Label5.Size = new global::System.Drawing.Size(132, 16);
            _Label5.TabIndex = 7;
            _Label5.Text = "http://packaging-blog.example";
            // 
            // Label6
            // 
            _Label6.AutoSize = true;
            _Label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label6.ForeColor = global::System.Drawing.SystemColors.Highlight;
            _Label6.Location = new global::System.Drawing.Point(345, 395);
            _Label6.Name = "Label6";
            _Label6.Size = new global::System.Drawing.Size(115, 16);
            _Label6.TabIndex = 8;
            _Label6.Text = "http://migration-tool.example";
            // 
            // Label7
            // 
            _Label7.AutoSize = true;
            _Label7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7.ForeColor = global::System.Drawing.SystemColors.Highlight;
            _Label7.Location = new global::System.Drawing.Point(478, 395);
            _Label7.Name = "Label7";
            _Label7.Size = new global::System.Drawing.Size(156, 16);
            _Label7.TabIndex = 9;
            _Label7.Text = "mailto: support@vendor.example";
            // 
            // Button2
            // 
            _Button2.Image = global::MSICodeviewer.My.Resources.Resources.ScissorsSmallH;
            _Button2.Location = new global::System.Drawing.Point(351, 358);
            _Button2.Name = "Button2";
            _Button2.Size = new global::System.Drawing.Size(29, 22);
            _Button2.TabIndex = 10;
            _ToolTip1.SetToolTip(_Button2, "Copy to Clipboard");
            _Button2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AllowDrop = true;
            AutoScaleDimensions = new global::System.Drawing.SizeF(9.0f, 18.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(684, 420);
            Controls.Add(_Button2);
            Controls.Add(_Label7);
            Controls.Add(_Label6);
            Controls.Add(_Label5);
            Controls.Add(_Label4);
            Controls.Add(_Label3);
            Controls.Add(_Button1);
            Controls.Add(_Label2);
            Controls.Add(_TextBox1);
            Controls.Add(_Label1);
            Controls.Add(_ListBox1);
            Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new global::System.Windows.Forms.Padding(4);
            Name = "Form1";
            Text = "Vendor MSI Code viewer";
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.Windows.Forms.ListBox _ListBox1;

        internal virtual global::System.Windows.Forms.ListBox ListBox1
        {
            get
            {
                return _ListBox1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_listboxClick = ListBox1_listboxClick;
                global::System.Windows.Forms.ListBox tmpValue = _ListBox1;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_listboxClick;
                }

                _ListBox1 = value;
                tmpValue = _ListBox1;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_listboxClick;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private global::System.Windows.Forms.TextBox _TextBox1;

        internal virtual global::System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label2;

        internal virtual global::System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private global::System.Windows.Forms.Button _Button1;

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Button1_Click;
                global::System.Windows.Forms.Button tmpValue = _Button1;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Button1 = value;
                tmpValue = _Button1;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label3;

        internal virtual global::System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label4;

        internal virtual global::System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Label4_Click;
                global::System.Windows.Forms.Label tmpValue = _Label4;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Label4 = value;
                tmpValue = _Label4;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label5;

        internal virtual global::System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Label5_Click;
                global::System.Windows.Forms.Label tmpValue = _Label5;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Label5 = value;
                tmpValue = _Label5;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label6;

        internal virtual global::System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Label6_Click;
                global::System.Windows.Forms.Label tmpValue = _Label6;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Label6 = value;
                tmpValue = _Label6;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label7;

        internal virtual global::System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Label7_Click;
                global::System.Windows.Forms.Label tmpValue = _Label7;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Label7 = value;
                tmpValue = _Label7;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.Button _Button2;

        internal virtual global::System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = Button2_Click;
                global::System.Windows.Forms.Button tmpValue = _Button2;
                if (tmpValue != null)
                {
                    tmpValue.Click -= value_Click;
                }

                _Button2 = value;
                tmpValue = _Button2;
                if (tmpValue != null)
                {
                    tmpValue.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.ToolTip _ToolTip1;

        internal virtual global::System.Windows.Forms.ToolTip ToolTip1
        {
            get
            {
                return _ToolTip1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolTip1 = value;
            }
        }
    }
}

namespace MES_JALTETOR
{
    partial class MES_JALTETOR_A005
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_A005));
            this.windowsFormMain1 = new TGSControl.WindowsFormMain();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.출고등록 = new System.Windows.Forms.TabPage();
            this.apP_P2503M11 = new MES_APP_P25.APP_P2503M1();
            this.재고조회 = new System.Windows.Forms.TabPage();
            this.apP_P2402M11 = new MES_APP_P24.APP_P2402M1();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.출고등록.SuspendLayout();
            this.재고조회.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.CloseVisible = true;
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.HelpVisible = false;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "숙성실 출고";
            this.windowsFormMain1.Size = new System.Drawing.Size(1014, 753);
            this.windowsFormMain1.TabIndex = 155;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            this.windowsFormMain1.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.출고등록);
            this.tabControl1.Controls.Add(this.재고조회);
            this.tabControl1.Font = new System.Drawing.Font("맑은 고딕", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl1.Location = new System.Drawing.Point(5, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1004, 693);
            this.tabControl1.TabIndex = 156;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // 출고등록
            // 
            this.출고등록.Controls.Add(this.apP_P2503M11);
            this.출고등록.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.출고등록.Location = new System.Drawing.Point(4, 4);
            this.출고등록.Name = "출고등록";
            this.출고등록.Padding = new System.Windows.Forms.Padding(3);
            this.출고등록.Size = new System.Drawing.Size(996, 615);
            this.출고등록.TabIndex = 0;
            this.출고등록.Text = "     출고등록     ";
            this.출고등록.UseVisualStyleBackColor = true;
            // 
            // apP_P2503M11
            // 
            this.apP_P2503M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P2503M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P2503M11.MainForm = null;
            this.apP_P2503M11.Name = "apP_P2503M11";
            this.apP_P2503M11.Size = new System.Drawing.Size(990, 609);
            this.apP_P2503M11.TabIndex = 0;
            this.apP_P2503M11.Load += new System.EventHandler(this.apP_P2503M11_Load);
            // 
            // 재고조회
            // 
            this.재고조회.Controls.Add(this.apP_P2402M11);
            this.재고조회.Font = new System.Drawing.Font("맑은 고딕", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.재고조회.Location = new System.Drawing.Point(4, 4);
            this.재고조회.Name = "재고조회";
            this.재고조회.Padding = new System.Windows.Forms.Padding(3);
            this.재고조회.Size = new System.Drawing.Size(996, 615);
            this.재고조회.TabIndex = 1;
            this.재고조회.Text = "     재고조회     ";
            this.재고조회.UseVisualStyleBackColor = true;
            // 
            // apP_P2402M11
            // 
            this.apP_P2402M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P2402M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P2402M11.MainForm = null;
            this.apP_P2402M11.Name = "apP_P2402M11";
            this.apP_P2402M11.Size = new System.Drawing.Size(990, 609);
            this.apP_P2402M11.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MES_JALTETOR_A005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 753);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MES_JALTETOR_A005";
            this.Text = "숙성실 출고";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Load);
            this.tabControl1.ResumeLayout(false);
            this.출고등록.ResumeLayout(false);
            this.재고조회.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TGSControl.WindowsFormMain windowsFormMain1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 출고등록;
        private System.Windows.Forms.TabPage 재고조회;
        private MES_APP_P24.APP_P2402M1 apP_P2402M11;
        private System.Windows.Forms.Timer timer1;
        private MES_APP_P25.APP_P2503M1 apP_P2503M11;
    }
}

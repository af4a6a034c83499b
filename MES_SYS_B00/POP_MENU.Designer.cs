namespace MES_SYS_B00
{
    partial class POP_MENU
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Panel_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new TGSControl.TLabel();
            this.tLabel1 = new TGSControl.TLabel();
            this.tLabel2 = new TGSControl.TLabel();
            this.tLabel3 = new TGSControl.TLabel();
            this.tLabel4 = new TGSControl.TLabel();
            this.tLabel5 = new TGSControl.TLabel();
            this.lbl_Factory = new TGSControl.TLabel();
            this.cbo_Process = new TGSControl.TCombo();
            this.cbo_WorkSpace = new TGSControl.TCombo();
            this.cbo_Facility = new TGSControl.TCombo();
            this.cbo_Operator = new TGSControl.TCombo();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new TGSControl.TButton();
            this.btn_Cancel = new TGSControl.TButton();
            this.Panel_s1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_s1
            // 
            this.Panel_s1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s1.ColumnCount = 2;
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.Panel_s1.Controls.Add(this.lbl_Title, 0, 0);
            this.Panel_s1.Controls.Add(this.tLabel1, 0, 1);
            this.Panel_s1.Controls.Add(this.tLabel2, 0, 2);
            this.Panel_s1.Controls.Add(this.tLabel3, 0, 3);
            this.Panel_s1.Controls.Add(this.tLabel4, 0, 4);
            this.Panel_s1.Controls.Add(this.tLabel5, 0, 5);
            this.Panel_s1.Controls.Add(this.lbl_Factory, 1, 1);
            this.Panel_s1.Controls.Add(this.cbo_Process, 1, 2);
            this.Panel_s1.Controls.Add(this.cbo_WorkSpace, 1, 3);
            this.Panel_s1.Controls.Add(this.cbo_Facility, 1, 4);
            this.Panel_s1.Controls.Add(this.cbo_Operator, 1, 5);
            this.Panel_s1.Controls.Add(this.tableLayoutPanel1, 0, 6);
            this.Panel_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s1.Location = new System.Drawing.Point(2, 2);
            this.Panel_s1.Name = "Panel_s1";
            this.Panel_s1.RowCount = 7;
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Size = new System.Drawing.Size(636, 526);
            this.Panel_s1.TabIndex = 0;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(0, 64, 128);
            this.lbl_Title.BorderBackColor = System.Drawing.Color.FromArgb(0, 64, 128);
            this.lbl_Title.BorderBottom = false;
            this.lbl_Title.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Title.BorderLeft = false;
            this.lbl_Title.BorderRight = false;
            this.lbl_Title.BorderTop = false;
            this.lbl_Title.Caption = "작업정보 설정";
            this.Panel_s1.SetColumnSpan(this.lbl_Title, 2);
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.FontSize = 22F;
            this.lbl_Title.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(636, 60);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Title.Value = "작업정보 설정";
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = false;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "공  장";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 18F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel1.Location = new System.Drawing.Point(3, 63);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(187, 64);
            this.tLabel1.TabIndex = 2;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "공  장";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = false;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "공  정";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 18F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel2.Location = new System.Drawing.Point(3, 133);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(187, 64);
            this.tLabel2.TabIndex = 3;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "공  정";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = false;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "작 업 장";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 18F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel3.Location = new System.Drawing.Point(3, 203);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(187, 64);
            this.tLabel3.TabIndex = 4;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "작 업 장";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = false;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "설  비";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 18F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel4.Location = new System.Drawing.Point(3, 273);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(187, 64);
            this.tLabel4.TabIndex = 5;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "설  비";
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(192, 220, 240);
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = false;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "작 업 자";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 18F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel5.Location = new System.Drawing.Point(3, 343);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(187, 64);
            this.tLabel5.TabIndex = 6;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "작 업 자";
            // 
            // lbl_Factory
            // 
            this.lbl_Factory.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_Factory.BorderBackColor = System.Drawing.SystemColors.Control;
            this.lbl_Factory.BorderBottom = true;
            this.lbl_Factory.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Factory.BorderLeft = true;
            this.lbl_Factory.BorderRight = true;
            this.lbl_Factory.BorderTop = true;
            this.lbl_Factory.Caption = "";
            this.lbl_Factory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Factory.FontSize = 18F;
            this.lbl_Factory.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Factory.Location = new System.Drawing.Point(190, 63);
            this.lbl_Factory.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_Factory.Name = "lbl_Factory";
            this.lbl_Factory.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lbl_Factory.Size = new System.Drawing.Size(443, 64);
            this.lbl_Factory.TabIndex = 7;
            this.lbl_Factory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Factory.Value = "";
            // 
            // cbo_Process
            // 
            this.cbo_Process.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_Process.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Process.BorderBottom = true;
            this.cbo_Process.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_Process.BorderLeft = true;
            this.cbo_Process.BorderRight = true;
            this.cbo_Process.BorderTop = true;
            this.cbo_Process.Caption = "공정 선택";
            this.cbo_Process.DisplayCaption = "공정명";
            this.cbo_Process.DisplayMember = "PROCESS_NM";
            this.cbo_Process.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Process.FontSize = 18F;
            this.cbo_Process.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_Process.Location = new System.Drawing.Point(190, 133);
            this.cbo_Process.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_Process.Name = "cbo_Process";
            this.cbo_Process.SelectedIndex = -1;
            this.cbo_Process.Size = new System.Drawing.Size(443, 64);
            this.cbo_Process.TabIndex = 8;
            this.cbo_Process.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_Process.Value = "";
            this.cbo_Process.ValueCaption = "공정코드";
            this.cbo_Process.ValueMember = "PROCESS_CD";
            this.cbo_Process.ValueName = "";
            this.cbo_Process.SelectedValueChanged += new System.EventHandler(this.cbo_Process_SelectedValueChanged);
            // 
            // cbo_WorkSpace
            // 
            this.cbo_WorkSpace.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_WorkSpace.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_WorkSpace.BorderBottom = true;
            this.cbo_WorkSpace.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_WorkSpace.BorderLeft = true;
            this.cbo_WorkSpace.BorderRight = true;
            this.cbo_WorkSpace.BorderTop = true;
            this.cbo_WorkSpace.Caption = "작업장 선택";
            this.cbo_WorkSpace.DisplayCaption = "작업장명";
            this.cbo_WorkSpace.DisplayMember = "WC_NM";
            this.cbo_WorkSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_WorkSpace.FontSize = 18F;
            this.cbo_WorkSpace.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_WorkSpace.Location = new System.Drawing.Point(190, 203);
            this.cbo_WorkSpace.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_WorkSpace.Name = "cbo_WorkSpace";
            this.cbo_WorkSpace.SelectedIndex = -1;
            this.cbo_WorkSpace.Size = new System.Drawing.Size(443, 64);
            this.cbo_WorkSpace.TabIndex = 9;
            this.cbo_WorkSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_WorkSpace.Value = "";
            this.cbo_WorkSpace.ValueCaption = "작업장코드";
            this.cbo_WorkSpace.ValueMember = "WC_CD";
            this.cbo_WorkSpace.ValueName = "";
            this.cbo_WorkSpace.SelectedValueChanged += new System.EventHandler(this.cbo_WorkSpace_SelectedValueChanged);
            // 
            // cbo_Facility
            // 
            this.cbo_Facility.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_Facility.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Facility.BorderBottom = true;
            this.cbo_Facility.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_Facility.BorderLeft = true;
            this.cbo_Facility.BorderRight = true;
            this.cbo_Facility.BorderTop = true;
            this.cbo_Facility.Caption = "설비 선택";
            this.cbo_Facility.DisplayCaption = "설비명";
            this.cbo_Facility.DisplayMember = "FACILITY_NM";
            this.cbo_Facility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Facility.FontSize = 18F;
            this.cbo_Facility.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_Facility.Location = new System.Drawing.Point(190, 273);
            this.cbo_Facility.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_Facility.Name = "cbo_Facility";
            this.cbo_Facility.SelectedIndex = -1;
            this.cbo_Facility.Size = new System.Drawing.Size(443, 64);
            this.cbo_Facility.TabIndex = 10;
            this.cbo_Facility.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_Facility.Value = "";
            this.cbo_Facility.ValueCaption = "설비코드";
            this.cbo_Facility.ValueMember = "FACILITY_CD";
            this.cbo_Facility.ValueName = "";
            // 
            // cbo_Operator
            // 
            this.cbo_Operator.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_Operator.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Operator.BorderBottom = true;
            this.cbo_Operator.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_Operator.BorderLeft = true;
            this.cbo_Operator.BorderRight = true;
            this.cbo_Operator.BorderTop = true;
            this.cbo_Operator.Caption = "작업자 선택";
            this.cbo_Operator.DisplayCaption = "성명";
            this.cbo_Operator.DisplayMember = "EMP_DESC";
            this.cbo_Operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Operator.FontSize = 18F;
            this.cbo_Operator.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_Operator.Location = new System.Drawing.Point(190, 343);
            this.cbo_Operator.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_Operator.Name = "cbo_Operator";
            this.cbo_Operator.SelectedIndex = -1;
            this.cbo_Operator.Size = new System.Drawing.Size(443, 64);
            this.cbo_Operator.TabIndex = 11;
            this.cbo_Operator.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_Operator.Value = "";
            this.cbo_Operator.ValueCaption = "사번";
            this.cbo_Operator.ValueMember = "USER_ID";
            this.cbo_Operator.ValueName = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s1.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn_OK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 410);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 116);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_OK.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_OK.BorderBottom = true;
            this.btn_OK.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_OK.BorderLeft = true;
            this.btn_OK.BorderRight = true;
            this.btn_OK.BorderTop = true;
            this.btn_OK.ButtonSelected = false;
            this.btn_OK.Caption = "확  인";
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.FontSize = 24F;
            this.btn_OK.FontStyle = System.Drawing.FontStyle.Bold;
            this.btn_OK.ForeColor = System.Drawing.Color.Blue;
            this.btn_OK.IConViewFlag = false;
            this.btn_OK.ImageButton = null;
            this.btn_OK.ImageButtonViewFlag = false;
            this.btn_OK.Location = new System.Drawing.Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(1);
            this.btn_OK.Size = new System.Drawing.Size(312, 90);
            this.btn_OK.TabIndex = 13;
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OK.ButtonClick += new System.EventHandler(this.btn_OK_ButtonClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Cancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.BorderBottom = true;
            this.btn_Cancel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_Cancel.BorderLeft = true;
            this.btn_Cancel.BorderRight = true;
            this.btn_Cancel.BorderTop = true;
            this.btn_Cancel.ButtonSelected = false;
            this.btn_Cancel.Caption = "취  소";
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.FontSize = 24F;
            this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Bold;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.IConViewFlag = false;
            this.btn_Cancel.ImageButton = null;
            this.btn_Cancel.ImageButtonViewFlag = false;
            this.btn_Cancel.Location = new System.Drawing.Point(321, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(312, 90);
            this.btn_Cancel.TabIndex = 14;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.btn_Cancel_ButtonClick);
            // 
            // POP_MENU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 64, 128);
            this.ClientSize = new System.Drawing.Size(640, 530);
            this.ControlBox = false;
            this.Controls.Add(this.Panel_s1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POP_MENU";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "작업정보 설정";
            this.Load += new System.EventHandler(this.POP_MENU_Load);
            this.Panel_s1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_s1;
        private TGSControl.TLabel lbl_Title;
        private TGSControl.TLabel tLabel1;
        private TGSControl.TLabel tLabel2;
        private TGSControl.TLabel tLabel3;
        private TGSControl.TLabel tLabel4;
        private TGSControl.TLabel tLabel5;
        private TGSControl.TLabel lbl_Factory;
        private TGSControl.TCombo cbo_Process;
        private TGSControl.TCombo cbo_WorkSpace;
        private TGSControl.TCombo cbo_Facility;
        private TGSControl.TCombo cbo_Operator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TGSControl.TButton btn_OK;
        private TGSControl.TButton btn_Cancel;
    }
}

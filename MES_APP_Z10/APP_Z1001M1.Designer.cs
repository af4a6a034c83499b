namespace MES_APP_Z10
{
    partial class APP_Z1001M1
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_s11 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_s15 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel_Title = new TGSControl.TLabel();
            this.tLabel9 = new TGSControl.TLabel();
            this.tLabel1 = new TGSControl.TLabel();
            this.tLabel2 = new TGSControl.TLabel();
            this.tLabel3 = new TGSControl.TLabel();
            this.tLabel4 = new TGSControl.TLabel();
            this.tLabel5 = new TGSControl.TLabel();
            this.tLabel6 = new TGSControl.TLabel();
            this.tLabel7 = new TGSControl.TLabel();
            this.lbl_PLANT = new TGSControl.TLabel();
            this.lbl_FACILITY = new TGSControl.TLabel();
            this.lbl_WC_MGR = new TGSControl.TLabel();
            this.lbl_WC = new TGSControl.TLabel();
            this.lbl_OP = new TGSControl.TLabel();
            this.cbo_RECV = new TGSControl.TCombo();
            this.txt_MSG = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.btn_Exit = new TGSControl.TButton();
            this.btn_Send = new TGSControl.TButton();
            this.Panel_s1.SuspendLayout();
            this.Panel_s11.SuspendLayout();
            this.Panel_s15.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_s1
            // 
            this.Panel_s1.ColumnCount = 1;
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Controls.Add(this.tLabel_Title, 0, 0);
            this.Panel_s1.Controls.Add(this.Panel_s11, 0, 1);
            this.Panel_s1.Controls.Add(this.Panel_s15, 0, 2);
            this.Panel_s1.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.Panel_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s1.Location = new System.Drawing.Point(0, 0);
            this.Panel_s1.Name = "Panel_s1";
            this.Panel_s1.RowCount = 4;
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.Panel_s1.Size = new System.Drawing.Size(999, 686);
            this.Panel_s1.TabIndex = 0;
            // 
            // tLabel_Title
            // 
            this.tLabel_Title.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel_Title.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel_Title.BorderBottom = true;
            this.tLabel_Title.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel_Title.BorderLeft = true;
            this.tLabel_Title.BorderRight = true;
            this.tLabel_Title.BorderTop = true;
            this.tLabel_Title.Caption = "SMS 문자메시지 전송";
            this.tLabel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_Title.FontSize = 20F;
            this.tLabel_Title.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel_Title.Location = new System.Drawing.Point(0, 3);
            this.tLabel_Title.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tLabel_Title.Name = "tLabel_Title";
            this.tLabel_Title.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel_Title.Size = new System.Drawing.Size(999, 44);
            this.tLabel_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel_Title.Value = "SMS 문자메시지 전송";
            // 
            // Panel_s11
            // 
            this.Panel_s11.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s11.ColumnCount = 4;
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s11.Controls.Add(this.tLabel1, 0, 0);
            this.Panel_s11.Controls.Add(this.tLabel2, 2, 0);
            this.Panel_s11.Controls.Add(this.tLabel3, 0, 1);
            this.Panel_s11.Controls.Add(this.tLabel4, 2, 1);
            this.Panel_s11.Controls.Add(this.tLabel5, 0, 2);
            this.Panel_s11.Controls.Add(this.tLabel6, 2, 2);
            this.Panel_s11.Controls.Add(this.tLabel7, 0, 3);
            this.Panel_s11.Controls.Add(this.lbl_PLANT, 1, 0);
            this.Panel_s11.Controls.Add(this.lbl_FACILITY, 3, 0);
            this.Panel_s11.Controls.Add(this.lbl_WC_MGR, 1, 1);
            this.Panel_s11.Controls.Add(this.lbl_WC, 3, 1);
            this.Panel_s11.Controls.Add(this.lbl_OP, 1, 2);
            this.Panel_s11.Controls.Add(this.cbo_RECV, 3, 2);
            this.Panel_s11.Controls.Add(this.txt_MSG, 1, 3);
            this.Panel_s11.SetColumnSpan(this.txt_MSG, 3);
            this.Panel_s11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s11.Location = new System.Drawing.Point(0, 50);
            this.Panel_s11.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_s11.Name = "Panel_s11";
            this.Panel_s11.RowCount = 4;
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s11.Size = new System.Drawing.Size(999, 300);
            this.Panel_s11.TabIndex = 1;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "공장";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 18F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel1.Location = new System.Drawing.Point(0, 3);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel1.Size = new System.Drawing.Size(127, 46);
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "공장";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "설비";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 18F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel2.Location = new System.Drawing.Point(800, 3);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel2.Size = new System.Drawing.Size(127, 46);
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "설비";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "공정";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 18F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel3.Location = new System.Drawing.Point(0, 55);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel3.Size = new System.Drawing.Size(127, 46);
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "공정";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "작업장";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 18F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel4.Location = new System.Drawing.Point(800, 55);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel4.Size = new System.Drawing.Size(127, 46);
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "작업장";
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "작업자";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 18F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel5.Location = new System.Drawing.Point(0, 107);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel5.Size = new System.Drawing.Size(127, 46);
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "작업자";
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel6.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel6.BorderBottom = true;
            this.tLabel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel6.BorderLeft = true;
            this.tLabel6.BorderRight = true;
            this.tLabel6.BorderTop = true;
            this.tLabel6.Caption = "수신자";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 18F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel6.Location = new System.Drawing.Point(800, 107);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel6.Size = new System.Drawing.Size(127, 46);
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "수신자";
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "메시지";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 18F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel7.Location = new System.Drawing.Point(0, 159);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel7.Size = new System.Drawing.Size(127, 46);
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "메시지";
            // 
            // lbl_PLANT
            // 
            this.lbl_PLANT.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_PLANT.BorderBackColor = System.Drawing.SystemColors.Window;
            this.lbl_PLANT.BorderBottom = true;
            this.lbl_PLANT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_PLANT.BorderLeft = true;
            this.lbl_PLANT.BorderRight = true;
            this.lbl_PLANT.BorderTop = true;
            this.lbl_PLANT.Caption = "";
            this.lbl_PLANT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PLANT.FontSize = 18F;
            this.lbl_PLANT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_PLANT.Location = new System.Drawing.Point(130, 3);
            this.lbl_PLANT.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_PLANT.Name = "lbl_PLANT";
            this.lbl_PLANT.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PLANT.Size = new System.Drawing.Size(367, 46);
            this.lbl_PLANT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_PLANT.Value = "";
            // 
            // lbl_FACILITY
            // 
            this.lbl_FACILITY.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_FACILITY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.lbl_FACILITY.BorderBottom = true;
            this.lbl_FACILITY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_FACILITY.BorderLeft = true;
            this.lbl_FACILITY.BorderRight = true;
            this.lbl_FACILITY.BorderTop = true;
            this.lbl_FACILITY.Caption = "";
            this.lbl_FACILITY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FACILITY.FontSize = 18F;
            this.lbl_FACILITY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_FACILITY.Location = new System.Drawing.Point(530, 3);
            this.lbl_FACILITY.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_FACILITY.Name = "lbl_FACILITY";
            this.lbl_FACILITY.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_FACILITY.Size = new System.Drawing.Size(367, 46);
            this.lbl_FACILITY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_FACILITY.Value = "";
            // 
            // lbl_WC_MGR
            // 
            this.lbl_WC_MGR.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_WC_MGR.BorderBackColor = System.Drawing.SystemColors.Window;
            this.lbl_WC_MGR.BorderBottom = true;
            this.lbl_WC_MGR.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WC_MGR.BorderLeft = true;
            this.lbl_WC_MGR.BorderRight = true;
            this.lbl_WC_MGR.BorderTop = true;
            this.lbl_WC_MGR.Caption = "";
            this.lbl_WC_MGR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WC_MGR.FontSize = 18F;
            this.lbl_WC_MGR.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WC_MGR.Location = new System.Drawing.Point(130, 55);
            this.lbl_WC_MGR.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_WC_MGR.Name = "lbl_WC_MGR";
            this.lbl_WC_MGR.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_WC_MGR.Size = new System.Drawing.Size(367, 46);
            this.lbl_WC_MGR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WC_MGR.Value = "";
            // 
            // lbl_WC
            // 
            this.lbl_WC.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_WC.BorderBackColor = System.Drawing.SystemColors.Window;
            this.lbl_WC.BorderBottom = true;
            this.lbl_WC.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WC.BorderLeft = true;
            this.lbl_WC.BorderRight = true;
            this.lbl_WC.BorderTop = true;
            this.lbl_WC.Caption = "";
            this.lbl_WC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WC.FontSize = 18F;
            this.lbl_WC.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WC.Location = new System.Drawing.Point(530, 55);
            this.lbl_WC.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_WC.Name = "lbl_WC";
            this.lbl_WC.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_WC.Size = new System.Drawing.Size(367, 46);
            this.lbl_WC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WC.Value = "";
            // 
            // lbl_OP
            // 
            this.lbl_OP.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_OP.BorderBackColor = System.Drawing.SystemColors.Window;
            this.lbl_OP.BorderBottom = true;
            this.lbl_OP.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_OP.BorderLeft = true;
            this.lbl_OP.BorderRight = true;
            this.lbl_OP.BorderTop = true;
            this.lbl_OP.Caption = "";
            this.lbl_OP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_OP.FontSize = 18F;
            this.lbl_OP.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_OP.Location = new System.Drawing.Point(130, 107);
            this.lbl_OP.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_OP.Name = "lbl_OP";
            this.lbl_OP.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_OP.Size = new System.Drawing.Size(367, 46);
            this.lbl_OP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_OP.Value = "";
            // 
            // cbo_RECV
            // 
            this.cbo_RECV.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_RECV.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_RECV.BorderBottom = true;
            this.cbo_RECV.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_RECV.BorderLeft = true;
            this.cbo_RECV.BorderRight = true;
            this.cbo_RECV.BorderTop = true;
            this.cbo_RECV.Caption = "수신자 선택";
            this.cbo_RECV.DisplayCaption = "수신자명";
            this.cbo_RECV.DisplayMember = "RECV_NM";
            this.cbo_RECV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_RECV.FontSize = 18F;
            this.cbo_RECV.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_RECV.Location = new System.Drawing.Point(630, 107);
            this.cbo_RECV.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_RECV.Name = "cbo_RECV";
            this.cbo_RECV.Size = new System.Drawing.Size(366, 46);
            this.cbo_RECV.TabIndex = 2;
            this.cbo_RECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_RECV.ValueCaption = "수신자";
            this.cbo_RECV.ValueMember = "RECV_ID";
            // 
            // txt_MSG
            // 
            this.txt_MSG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_MSG.Font = new System.Drawing.Font("맑은 고딕", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt_MSG.Location = new System.Drawing.Point(130, 159);
            this.txt_MSG.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txt_MSG.MaxLength = 2000;
            this.txt_MSG.Multiline = true;
            this.txt_MSG.Name = "txt_MSG";
            this.txt_MSG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_MSG.Size = new System.Drawing.Size(866, 138);
            this.txt_MSG.TabIndex = 3;
            // 
            // Panel_s15
            // 
            this.Panel_s15.ColumnCount = 1;
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.Controls.Add(this.tLabel9, 0, 0);
            this.Panel_s15.Controls.Add(this.Grid1, 0, 1);
            this.Panel_s15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s15.Location = new System.Drawing.Point(0, 350);
            this.Panel_s15.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_s15.Name = "Panel_s15";
            this.Panel_s15.RowCount = 2;
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.Size = new System.Drawing.Size(999, 256);
            this.Panel_s15.TabIndex = 4;
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "금일 전송 현황";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 16F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel9.Location = new System.Drawing.Point(0, 3);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tLabel9.Size = new System.Drawing.Size(999, 33);
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "금일 전송 현황";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(2, 36);
            this.Grid1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowTemplate.Height = 36;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(995, 217);
            this.Grid1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Exit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Send, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 609);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(999, 74);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Exit.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Exit.BorderBottom = true;
            this.btn_Exit.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_Exit.BorderLeft = true;
            this.btn_Exit.BorderRight = true;
            this.btn_Exit.BorderTop = true;
            this.btn_Exit.ButtonSelected = false;
            this.btn_Exit.Caption = "종료";
            this.btn_Exit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Exit.FontSize = 27F;
            this.btn_Exit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.IConViewFlag = false;
            this.btn_Exit.ImageButtonViewFlag = false;
            this.btn_Exit.Location = new System.Drawing.Point(3, 3);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Exit.Size = new System.Drawing.Size(293, 68);
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Exit.ButtonClick += new System.EventHandler(this.btn_Exit_ButtonClick);
            // 
            // btn_Send
            // 
            this.btn_Send.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Send.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Send.BorderBottom = true;
            this.btn_Send.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn_Send.BorderLeft = true;
            this.btn_Send.BorderRight = true;
            this.btn_Send.BorderTop = true;
            this.btn_Send.ButtonSelected = false;
            this.btn_Send.Caption = "전송";
            this.btn_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Send.FontSize = 27F;
            this.btn_Send.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Send.ForeColor = System.Drawing.Color.Black;
            this.btn_Send.IConViewFlag = false;
            this.btn_Send.ImageButtonViewFlag = false;
            this.btn_Send.Location = new System.Drawing.Point(702, 3);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Send.Size = new System.Drawing.Size(294, 68);
            this.btn_Send.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Send.ButtonClick += new System.EventHandler(this.btn_Send_ButtonClick);
            // 
            // APP_Z1001M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_s1);
            this.Name = "APP_Z1001M1";
            this.Size = new System.Drawing.Size(999, 686);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Panel_s1.ResumeLayout(false);
            this.Panel_s11.ResumeLayout(false);
            this.Panel_s11.PerformLayout();
            this.Panel_s15.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_s1;
        private System.Windows.Forms.TableLayoutPanel Panel_s11;
        private System.Windows.Forms.TableLayoutPanel Panel_s15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TGSControl.TLabel tLabel_Title;
        private TGSControl.TLabel tLabel9;
        private TGSControl.TLabel tLabel1;
        private TGSControl.TLabel tLabel2;
        private TGSControl.TLabel tLabel3;
        private TGSControl.TLabel tLabel4;
        private TGSControl.TLabel tLabel5;
        private TGSControl.TLabel tLabel6;
        private TGSControl.TLabel tLabel7;
        private TGSControl.TLabel lbl_PLANT;
        private TGSControl.TLabel lbl_FACILITY;
        private TGSControl.TLabel lbl_WC_MGR;
        private TGSControl.TLabel lbl_WC;
        private TGSControl.TLabel lbl_OP;
        private TGSControl.TCombo cbo_RECV;
        private System.Windows.Forms.TextBox txt_MSG;
        private System.Windows.Forms.DataGridView Grid1;
        private TGSControl.TButton btn_Exit;
        private TGSControl.TButton btn_Send;
    }
}

namespace MES_APP_P25
{
    partial class APP_P2503M1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P2503M1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Humidity = new TGSControl.TLabel();
            this.lbl_Temp = new TGSControl.TLabel();
            this.tLabel7 = new TGSControl.TLabel();
            this.tLabel3 = new TGSControl.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cancel = new TGSControl.TButton();
            this.btn_Delete = new TGSControl.TButton();
            this.btn_Next = new TGSControl.TButton();
            this.btn_Before = new TGSControl.TButton();
            this.btn_DBSave = new TGSControl.TButton();
            this.Panel_s15 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel9 = new TGSControl.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_s11 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_TotalWgt = new TGSControl.TLabel();
            this.tLabel8 = new TGSControl.TLabel();
            this.tLabel12 = new TGSControl.TLabel();
            this.cbo_ISSUED_CD = new TGSControl.TCombo();
            this.cbo_ISSUED_TYPE = new TGSControl.TCombo();
            this.lbl_LOTNO = new TGSControl.TLabel();
            this.tLabel5 = new TGSControl.TLabel();
            this.tLabel11 = new TGSControl.TLabel();
            this.lbl_LotWgt = new TGSControl.TLabel();
            this.tLabel4 = new TGSControl.TLabel();
            this.opn_ScanLot = new TGSControl.TOpenPopup();
            this.lbl_Comment = new TGSControl.TLabel();
            this.tLabel10 = new TGSControl.TLabel();
            this.tLabel6 = new TGSControl.TLabel();
            this.tLabel2 = new TGSControl.TLabel();
            this.cboWorker = new TGSControl.TCombo();
            this.tLabel1 = new TGSControl.TLabel();
            this.tCheckBox1 = new TGSControl.TCheckBox();
            this.Panel_Control = new System.Windows.Forms.Panel();
            this.tButton3 = new TGSControl.TButton();
            this.tButton2 = new TGSControl.TButton();
            this.tButton1 = new TGSControl.TButton();
            this.Panel_s1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Panel_s15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Panel_s11.SuspendLayout();
            this.Panel_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_s1
            // 
            this.Panel_s1.ColumnCount = 1;
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.Panel_s1.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.Panel_s1.Controls.Add(this.Panel_s15, 0, 2);
            this.Panel_s1.Controls.Add(this.Panel_s11, 0, 1);
            this.Panel_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s1.Location = new System.Drawing.Point(0, 0);
            this.Panel_s1.Name = "Panel_s1";
            this.Panel_s1.RowCount = 4;
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s1.Size = new System.Drawing.Size(1023, 700);
            this.Panel_s1.TabIndex = 52;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lbl_Humidity, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Temp, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tLabel7, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tLabel3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1023, 44);
            this.tableLayoutPanel2.TabIndex = 55;
            // 
            // lbl_Humidity
            // 
            this.lbl_Humidity.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lbl_Humidity.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lbl_Humidity.BorderBottom = true;
            this.lbl_Humidity.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Humidity.BorderLeft = false;
            this.lbl_Humidity.BorderRight = true;
            this.lbl_Humidity.BorderTop = true;
            this.lbl_Humidity.Caption = "습도 : 00 %";
            this.lbl_Humidity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Humidity.FontSize = 20F;
            this.lbl_Humidity.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Humidity.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Humidity.Location = new System.Drawing.Point(816, 2);
            this.lbl_Humidity.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lbl_Humidity.Name = "lbl_Humidity";
            this.lbl_Humidity.Size = new System.Drawing.Size(205, 42);
            this.lbl_Humidity.TabIndex = 57;
            this.lbl_Humidity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Humidity.Value = "습도 : 00 %";
            this.lbl_Humidity.LabelClick += new System.EventHandler(this.lbl_Humidity_LabelClick);
            // 
            // lbl_Temp
            // 
            this.lbl_Temp.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lbl_Temp.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lbl_Temp.BorderBottom = true;
            this.lbl_Temp.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Temp.BorderLeft = false;
            this.lbl_Temp.BorderRight = false;
            this.lbl_Temp.BorderTop = true;
            this.lbl_Temp.Caption = "온도 :  00 ℃";
            this.lbl_Temp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Temp.FontSize = 20F;
            this.lbl_Temp.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Temp.ForeColor = System.Drawing.Color.Red;
            this.lbl_Temp.Location = new System.Drawing.Point(612, 2);
            this.lbl_Temp.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbl_Temp.Name = "lbl_Temp";
            this.lbl_Temp.Size = new System.Drawing.Size(204, 42);
            this.lbl_Temp.TabIndex = 56;
            this.lbl_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Temp.Value = "온도 :  00 ℃";
            this.lbl_Temp.LabelClick += new System.EventHandler(this.lbl_Temp_LabelClick);
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = false;
            this.tLabel7.BorderRight = false;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 16F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel7.ForeColor = System.Drawing.Color.Blue;
            this.tLabel7.Location = new System.Drawing.Point(306, 2);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(306, 42);
            this.tLabel7.TabIndex = 54;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = false;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "숙성실 출고";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 20F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel3.ForeColor = System.Drawing.Color.Magenta;
            this.tLabel3.Location = new System.Drawing.Point(2, 2);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(304, 42);
            this.tLabel3.TabIndex = 53;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "숙성실 출고";
            this.tLabel3.LabelClick += new System.EventHandler(this.tLabel3_LabelClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90477F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.47253F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.24542F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.47253F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Delete, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Next, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Before, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_DBSave, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 623);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1023, 74);
            this.tableLayoutPanel1.TabIndex = 54;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Cancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.BorderBottom = true;
            this.btn_Cancel.BorderColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Cancel.BorderLeft = true;
            this.btn_Cancel.BorderRight = true;
            this.btn_Cancel.BorderTop = true;
            this.btn_Cancel.ButtonSelected = false;
            this.btn_Cancel.Caption = "취소";
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.FontSize = 27F;
            this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.IConViewFlag = false;
            this.btn_Cancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageButton")));
            this.btn_Cancel.ImageButtonViewFlag = false;
            this.btn_Cancel.Location = new System.Drawing.Point(527, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(202, 68);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.btn_Cancel_ButtonClick);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Delete.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.BorderBottom = true;
            this.btn_Delete.BorderColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Delete.BorderLeft = true;
            this.btn_Delete.BorderRight = true;
            this.btn_Delete.BorderTop = true;
            this.btn_Delete.ButtonSelected = false;
            this.btn_Delete.Caption = "선택롯트 삭제";
            this.btn_Delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Delete.FontSize = 23F;
            this.btn_Delete.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Delete.ForeColor = System.Drawing.Color.Black;
            this.btn_Delete.IConViewFlag = false;
            this.btn_Delete.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Delete.ImageButton")));
            this.btn_Delete.ImageButtonViewFlag = false;
            this.btn_Delete.Location = new System.Drawing.Point(257, 3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Delete.Size = new System.Drawing.Size(264, 68);
            this.btn_Delete.TabIndex = 32;
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Delete.ButtonClick += new System.EventHandler(this.btn_Delete_ButtonClick);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Next.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.FontSize = 27F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.ForeColor = System.Drawing.Color.Black;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(120, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.Size = new System.Drawing.Size(111, 68);
            this.btn_Next.TabIndex = 31;
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new System.EventHandler(this.btn_Next_ButtonClick);
            // 
            // btn_Before
            // 
            this.btn_Before.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Before.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.FontSize = 27F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.ForeColor = System.Drawing.Color.Black;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.Size = new System.Drawing.Size(111, 68);
            this.btn_Before.TabIndex = 30;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
            // 
            // btn_DBSave
            // 
            this.btn_DBSave.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_DBSave.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_DBSave.BorderBottom = true;
            this.btn_DBSave.BorderColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.btn_DBSave.BorderLeft = true;
            this.btn_DBSave.BorderRight = true;
            this.btn_DBSave.BorderTop = true;
            this.btn_DBSave.ButtonSelected = false;
            this.btn_DBSave.Caption = "출고 저장";
            this.btn_DBSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_DBSave.FontSize = 27F;
            this.btn_DBSave.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_DBSave.ForeColor = System.Drawing.Color.Blue;
            this.btn_DBSave.IConViewFlag = false;
            this.btn_DBSave.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_DBSave.ImageButton")));
            this.btn_DBSave.ImageButtonViewFlag = false;
            this.btn_DBSave.Location = new System.Drawing.Point(755, 3);
            this.btn_DBSave.Name = "btn_DBSave";
            this.btn_DBSave.Padding = new System.Windows.Forms.Padding(1);
            this.btn_DBSave.Size = new System.Drawing.Size(265, 68);
            this.btn_DBSave.TabIndex = 29;
            this.btn_DBSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_DBSave.ButtonClick += new System.EventHandler(this.btn_DBSave_ButtonClick);
            // 
            // Panel_s15
            // 
            this.Panel_s15.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s15.ColumnCount = 1;
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.Controls.Add(this.tLabel9, 0, 0);
            this.Panel_s15.Controls.Add(this.Grid1, 0, 1);
            this.Panel_s15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s15.Location = new System.Drawing.Point(0, 293);
            this.Panel_s15.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel_s15.Name = "Panel_s15";
            this.Panel_s15.RowCount = 2;
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s15.Size = new System.Drawing.Size(1023, 324);
            this.Panel_s15.TabIndex = 52;
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "출고대상 롯트 스캔 현황";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 15F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(2, 2);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(1019, 33);
            this.tLabel9.TabIndex = 50;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "출고대상 롯트 스캔 현황";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(2, 35);
            this.Grid1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(1019, 286);
            this.Grid1.TabIndex = 49;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            this.Grid1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid1_CellMouseUp);
            // 
            // Panel_s11
            // 
            this.Panel_s11.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s11.ColumnCount = 7;
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.Panel_s11.Controls.Add(this.lbl_TotalWgt, 4, 2);
            this.Panel_s11.Controls.Add(this.tLabel8, 5, 2);
            this.Panel_s11.Controls.Add(this.tLabel12, 3, 2);
            this.Panel_s11.Controls.Add(this.cbo_ISSUED_CD, 4, 1);
            this.Panel_s11.Controls.Add(this.cbo_ISSUED_TYPE, 1, 1);
            this.Panel_s11.Controls.Add(this.lbl_LOTNO, 1, 3);
            this.Panel_s11.Controls.Add(this.tLabel5, 0, 3);
            this.Panel_s11.Controls.Add(this.tLabel11, 5, 3);
            this.Panel_s11.Controls.Add(this.lbl_LotWgt, 4, 3);
            this.Panel_s11.Controls.Add(this.tLabel4, 3, 3);
            this.Panel_s11.Controls.Add(this.opn_ScanLot, 1, 2);
            this.Panel_s11.Controls.Add(this.lbl_Comment, 3, 0);
            this.Panel_s11.Controls.Add(this.tLabel10, 0, 2);
            this.Panel_s11.Controls.Add(this.tLabel6, 0, 1);
            this.Panel_s11.Controls.Add(this.tLabel2, 0, 0);
            this.Panel_s11.Controls.Add(this.cboWorker, 1, 0);
            this.Panel_s11.Controls.Add(this.tLabel1, 3, 1);
            this.Panel_s11.Controls.Add(this.tCheckBox1, 6, 3);
            this.Panel_s11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s11.Location = new System.Drawing.Point(0, 53);
            this.Panel_s11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel_s11.Name = "Panel_s11";
            this.Panel_s11.RowCount = 4;
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s11.Size = new System.Drawing.Size(1023, 234);
            this.Panel_s11.TabIndex = 48;
            // 
            // lbl_TotalWgt
            // 
            this.lbl_TotalWgt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalWgt.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalWgt.BorderBottom = true;
            this.lbl_TotalWgt.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TotalWgt.BorderLeft = true;
            this.lbl_TotalWgt.BorderRight = false;
            this.lbl_TotalWgt.BorderTop = true;
            this.lbl_TotalWgt.Caption = "21.00";
            this.lbl_TotalWgt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TotalWgt.FontSize = 25F;
            this.lbl_TotalWgt.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_TotalWgt.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TotalWgt.Location = new System.Drawing.Point(657, 119);
            this.lbl_TotalWgt.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbl_TotalWgt.Name = "lbl_TotalWgt";
            this.lbl_TotalWgt.Size = new System.Drawing.Size(156, 52);
            this.lbl_TotalWgt.TabIndex = 52;
            this.lbl_TotalWgt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_TotalWgt.Value = "21.00";
            // 
            // tLabel8
            // 
            this.tLabel8.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = false;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = true;
            this.tLabel8.Caption = "Kg";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 20F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(813, 119);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(54, 52);
            this.tLabel8.TabIndex = 51;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "Kg";
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = false;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "총 중량";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 18F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(527, 119);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(130, 52);
            this.tLabel12.TabIndex = 50;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "총 중량";
            // 
            // cbo_ISSUED_CD
            // 
            this.cbo_ISSUED_CD.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_ISSUED_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_ISSUED_CD.BorderBottom = true;
            this.cbo_ISSUED_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_ISSUED_CD.BorderLeft = true;
            this.cbo_ISSUED_CD.BorderRight = false;
            this.cbo_ISSUED_CD.BorderTop = true;
            this.cbo_ISSUED_CD.Caption = "";
            this.Panel_s11.SetColumnSpan(this.cbo_ISSUED_CD, 3);
            this.cbo_ISSUED_CD.DisplayCaption = "Code Name";
            this.cbo_ISSUED_CD.DisplayMember = "CODE_NM";
            this.cbo_ISSUED_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_ISSUED_CD.FontSize = 16F;
            this.cbo_ISSUED_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_ISSUED_CD.Location = new System.Drawing.Point(657, 61);
            this.cbo_ISSUED_CD.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_ISSUED_CD.Name = "cbo_ISSUED_CD";
            this.cbo_ISSUED_CD.SelectedIndex = -1;
            this.cbo_ISSUED_CD.Size = new System.Drawing.Size(363, 52);
            this.cbo_ISSUED_CD.TabIndex = 49;
            this.cbo_ISSUED_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_ISSUED_CD.Value = "";
            this.cbo_ISSUED_CD.ValueCaption = "Code";
            this.cbo_ISSUED_CD.ValueMember = "CODE_ID";
            this.cbo_ISSUED_CD.ValueName = "";
            this.cbo_ISSUED_CD.SelectedValueChanged += new System.EventHandler(this.cbo_ISSUED_CD_SelectedValueChanged);
            // 
            // cbo_ISSUED_TYPE
            // 
            this.cbo_ISSUED_TYPE.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_ISSUED_TYPE.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_ISSUED_TYPE.BorderBottom = true;
            this.cbo_ISSUED_TYPE.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_ISSUED_TYPE.BorderLeft = true;
            this.cbo_ISSUED_TYPE.BorderRight = false;
            this.cbo_ISSUED_TYPE.BorderTop = true;
            this.cbo_ISSUED_TYPE.Caption = "";
            this.cbo_ISSUED_TYPE.DisplayCaption = "Code Name";
            this.cbo_ISSUED_TYPE.DisplayMember = "CODE_NM";
            this.cbo_ISSUED_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_ISSUED_TYPE.FontSize = 16F;
            this.cbo_ISSUED_TYPE.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_ISSUED_TYPE.Location = new System.Drawing.Point(150, 61);
            this.cbo_ISSUED_TYPE.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cbo_ISSUED_TYPE.Name = "cbo_ISSUED_TYPE";
            this.cbo_ISSUED_TYPE.SelectedIndex = -1;
            this.cbo_ISSUED_TYPE.Size = new System.Drawing.Size(352, 52);
            this.cbo_ISSUED_TYPE.TabIndex = 48;
            this.cbo_ISSUED_TYPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_ISSUED_TYPE.Value = "";
            this.cbo_ISSUED_TYPE.ValueCaption = "Code";
            this.cbo_ISSUED_TYPE.ValueMember = "CODE_ID";
            this.cbo_ISSUED_TYPE.ValueName = "";
            this.cbo_ISSUED_TYPE.SelectedValueChanged += new System.EventHandler(this.cbo_ISSUED_TYPE_SelectedValueChanged);
            // 
            // lbl_LOTNO
            // 
            this.lbl_LOTNO.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LOTNO.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LOTNO.BorderBottom = true;
            this.lbl_LOTNO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOTNO.BorderLeft = true;
            this.lbl_LOTNO.BorderRight = true;
            this.lbl_LOTNO.BorderTop = true;
            this.lbl_LOTNO.Caption = "";
            this.lbl_LOTNO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOTNO.FontSize = 20F;
            this.lbl_LOTNO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOTNO.Location = new System.Drawing.Point(150, 177);
            this.lbl_LOTNO.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.lbl_LOTNO.Name = "lbl_LOTNO";
            this.lbl_LOTNO.Size = new System.Drawing.Size(353, 54);
            this.lbl_LOTNO.TabIndex = 47;
            this.lbl_LOTNO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOTNO.Value = "";
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = false;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "롯트";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 20F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel5.Location = new System.Drawing.Point(2, 177);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(148, 54);
            this.tLabel5.TabIndex = 46;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "롯트";
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel11.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel11.BorderBottom = true;
            this.tLabel11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel11.BorderLeft = false;
            this.tLabel11.BorderRight = true;
            this.tLabel11.BorderTop = true;
            this.tLabel11.Caption = "Kg";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 20F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(813, 177);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(54, 54);
            this.tLabel11.TabIndex = 43;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "Kg";
            // 
            // lbl_LotWgt
            // 
            this.lbl_LotWgt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LotWgt.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LotWgt.BorderBottom = true;
            this.lbl_LotWgt.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LotWgt.BorderLeft = true;
            this.lbl_LotWgt.BorderRight = false;
            this.lbl_LotWgt.BorderTop = true;
            this.lbl_LotWgt.Caption = "21.00";
            this.lbl_LotWgt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LotWgt.FontSize = 25F;
            this.lbl_LotWgt.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_LotWgt.ForeColor = System.Drawing.Color.Red;
            this.lbl_LotWgt.Location = new System.Drawing.Point(657, 177);
            this.lbl_LotWgt.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbl_LotWgt.Name = "lbl_LotWgt";
            this.lbl_LotWgt.Size = new System.Drawing.Size(156, 54);
            this.lbl_LotWgt.TabIndex = 42;
            this.lbl_LotWgt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_LotWgt.Value = "21.00";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = false;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "롯트 중량";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 18F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(527, 177);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(130, 54);
            this.tLabel4.TabIndex = 41;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "롯트 중량";
            // 
            // opn_ScanLot
            // 
            this.opn_ScanLot.BackColor = System.Drawing.SystemColors.Window;
            this.opn_ScanLot.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_ScanLot.BorderBottom = true;
            this.opn_ScanLot.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_ScanLot.BorderLeft = true;
            this.opn_ScanLot.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_ScanLot.BorderRight = false;
            this.opn_ScanLot.BorderTop = true;
            this.opn_ScanLot.Caption = "";
            this.opn_ScanLot.DefaultPopup = "TEXT";
            this.opn_ScanLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_ScanLot.FontSize = 20F;
            this.opn_ScanLot.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_ScanLot.Location = new System.Drawing.Point(150, 119);
            this.opn_ScanLot.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.opn_ScanLot.Name = "opn_ScanLot";
            this.opn_ScanLot.Size = new System.Drawing.Size(352, 52);
            this.opn_ScanLot.TabIndex = 40;
            this.opn_ScanLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_ScanLot.TextColor = System.Drawing.Color.Blue;
            this.opn_ScanLot.TextNameColor = System.Drawing.Color.Blue;
            this.opn_ScanLot.Value = "";
            this.opn_ScanLot.ValueName = "";
            this.opn_ScanLot.ValueName_Visuble = false;
            this.opn_ScanLot.EnterKeyDown += new System.EventHandler(this.opn_ScanLot_EnterKeyDown);
            this.opn_ScanLot.Enter += new System.EventHandler(this.opn_ScanLot_Enter);
            this.opn_ScanLot.Leave += new System.EventHandler(this.opn_ScanLot_Leave);
            // 
            // lbl_Comment
            // 
            this.lbl_Comment.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_Comment.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_Comment.BorderBottom = false;
            this.lbl_Comment.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Comment.BorderLeft = false;
            this.lbl_Comment.BorderRight = false;
            this.lbl_Comment.BorderTop = false;
            this.lbl_Comment.Caption = "작업자를 선택하세요";
            this.Panel_s11.SetColumnSpan(this.lbl_Comment, 4);
            this.lbl_Comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Comment.FontSize = 20F;
            this.lbl_Comment.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Comment.ForeColor = System.Drawing.Color.Red;
            this.lbl_Comment.Location = new System.Drawing.Point(527, 2);
            this.lbl_Comment.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Comment.Name = "lbl_Comment";
            this.lbl_Comment.Size = new System.Drawing.Size(494, 54);
            this.lbl_Comment.TabIndex = 31;
            this.lbl_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Comment.Value = "작업자를 선택하세요";
            // 
            // tLabel10
            // 
            this.tLabel10.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel10.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel10.BorderBottom = true;
            this.tLabel10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel10.BorderLeft = true;
            this.tLabel10.BorderRight = false;
            this.tLabel10.BorderTop = true;
            this.tLabel10.Caption = "롯트스캔";
            this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel10.FontSize = 20F;
            this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel10.Location = new System.Drawing.Point(2, 119);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(148, 52);
            this.tLabel10.TabIndex = 26;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "롯트스캔";
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel6.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel6.BorderBottom = true;
            this.tLabel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel6.BorderLeft = true;
            this.tLabel6.BorderRight = false;
            this.tLabel6.BorderTop = true;
            this.tLabel6.Caption = "출고용도";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 20F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel6.Location = new System.Drawing.Point(2, 61);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(148, 52);
            this.tLabel6.TabIndex = 22;
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "출고용도";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = false;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "작업자";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 20F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 3);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(148, 52);
            this.tLabel2.TabIndex = 21;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "작업자";
            // 
            // cboWorker
            // 
            this.cboWorker.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBottom = true;
            this.cboWorker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboWorker.BorderLeft = true;
            this.cboWorker.BorderRight = false;
            this.cboWorker.BorderTop = true;
            this.cboWorker.Caption = "";
            this.cboWorker.DisplayCaption = "Code Name";
            this.cboWorker.DisplayMember = "CODE_NM";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 16F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(150, 3);
            this.cboWorker.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.Size = new System.Drawing.Size(352, 52);
            this.cboWorker.TabIndex = 20;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = false;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "출고처";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 18F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(527, 61);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(130, 52);
            this.tLabel1.TabIndex = 24;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "출고처";
            // 
            // tCheckBox1
            // 
            this.tCheckBox1.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tCheckBox1.BorderBottom = false;
            this.tCheckBox1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tCheckBox1.BorderLeft = false;
            this.tCheckBox1.BorderRight = false;
            this.tCheckBox1.BorderTop = false;
            this.tCheckBox1.Caption = "일괄 출고";
            this.tCheckBox1.Checked = false;
            this.tCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCheckBox1.FontSize = 14.25F;
            this.tCheckBox1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tCheckBox1.Location = new System.Drawing.Point(872, 177);
            this.tCheckBox1.Name = "tCheckBox1";
            this.tCheckBox1.Size = new System.Drawing.Size(148, 54);
            this.tCheckBox1.TabIndex = 53;
            this.tCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCheckBox1.Value = 0;
            this.tCheckBox1.ValueChar = "N";
            this.tCheckBox1.ValueChar_Check = "Y";
            this.tCheckBox1.ValueChar_unCheck = "N";
            // 
            // Panel_Control
            // 
            this.Panel_Control.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.Panel_Control.Controls.Add(this.tButton3);
            this.Panel_Control.Controls.Add(this.tButton2);
            this.Panel_Control.Controls.Add(this.tButton1);
            this.Panel_Control.Location = new System.Drawing.Point(300, 7);
            this.Panel_Control.Name = "Panel_Control";
            this.Panel_Control.Size = new System.Drawing.Size(334, 38);
            this.Panel_Control.TabIndex = 54;
            this.Panel_Control.Visible = false;
            // 
            // tButton3
            // 
            this.tButton3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton3.BorderBackColor = System.Drawing.SystemColors.Control;
            this.tButton3.BorderBottom = true;
            this.tButton3.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton3.BorderLeft = true;
            this.tButton3.BorderRight = true;
            this.tButton3.BorderTop = true;
            this.tButton3.ButtonSelected = false;
            this.tButton3.Caption = "닫기";
            this.tButton3.FontSize = 10F;
            this.tButton3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tButton3.IConViewFlag = false;
            this.tButton3.ImageButton = ((System.Drawing.Image)(resources.GetObject("tButton3.ImageButton")));
            this.tButton3.ImageButtonViewFlag = false;
            this.tButton3.Location = new System.Drawing.Point(282, 3);
            this.tButton3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tButton3.Name = "tButton3";
            this.tButton3.Padding = new System.Windows.Forms.Padding(1);
            this.tButton3.Size = new System.Drawing.Size(49, 36);
            this.tButton3.TabIndex = 2;
            this.tButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton3.ButtonClick += new System.EventHandler(this.tButton3_ButtonClick);
            // 
            // tButton2
            // 
            this.tButton2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton2.BorderBackColor = System.Drawing.SystemColors.Control;
            this.tButton2.BorderBottom = true;
            this.tButton2.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton2.BorderLeft = true;
            this.tButton2.BorderRight = true;
            this.tButton2.BorderTop = true;
            this.tButton2.ButtonSelected = false;
            this.tButton2.Caption = "온도측정 안함";
            this.tButton2.FontSize = 13F;
            this.tButton2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tButton2.IConViewFlag = false;
            this.tButton2.ImageButton = ((System.Drawing.Image)(resources.GetObject("tButton2.ImageButton")));
            this.tButton2.ImageButtonViewFlag = false;
            this.tButton2.Location = new System.Drawing.Point(143, 3);
            this.tButton2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tButton2.Name = "tButton2";
            this.tButton2.Padding = new System.Windows.Forms.Padding(1);
            this.tButton2.Size = new System.Drawing.Size(136, 36);
            this.tButton2.TabIndex = 1;
            this.tButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton2.ButtonClick += new System.EventHandler(this.tButton2_ButtonClick);
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton1.BorderBackColor = System.Drawing.SystemColors.Control;
            this.tButton1.BorderBottom = true;
            this.tButton1.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tButton1.BorderLeft = true;
            this.tButton1.BorderRight = true;
            this.tButton1.BorderTop = true;
            this.tButton1.ButtonSelected = false;
            this.tButton1.Caption = "출입문 오픈";
            this.tButton1.FontSize = 14.25F;
            this.tButton1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tButton1.IConViewFlag = false;
            this.tButton1.ImageButton = ((System.Drawing.Image)(resources.GetObject("tButton1.ImageButton")));
            this.tButton1.ImageButtonViewFlag = false;
            this.tButton1.Location = new System.Drawing.Point(3, 3);
            this.tButton1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tButton1.Name = "tButton1";
            this.tButton1.Padding = new System.Windows.Forms.Padding(1);
            this.tButton1.Size = new System.Drawing.Size(134, 36);
            this.tButton1.TabIndex = 0;
            this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton1.Visible = false;
            this.tButton1.ButtonClick += new System.EventHandler(this.tButton1_ButtonClick);
            // 
            // APP_P2503M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_Control);
            this.Controls.Add(this.Panel_s1);
            this.Name = "APP_P2503M1";
            this.Size = new System.Drawing.Size(1023, 700);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Panel_s1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Panel_s15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Panel_s11.ResumeLayout(false);
            this.Panel_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_s1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TGSControl.TButton btn_Delete;
        private TGSControl.TButton btn_Next;
        private TGSControl.TButton btn_Before;
        private TGSControl.TButton btn_DBSave;
        private TGSControl.TLabel tLabel3;
        private System.Windows.Forms.TableLayoutPanel Panel_s15;
        private TGSControl.TLabel tLabel9;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.TableLayoutPanel Panel_s11;
        private TGSControl.TCombo cbo_ISSUED_CD;
        private TGSControl.TCombo cbo_ISSUED_TYPE;
        private TGSControl.TLabel lbl_LOTNO;
        private TGSControl.TLabel tLabel5;
        private TGSControl.TLabel tLabel11;
        private TGSControl.TLabel lbl_LotWgt;
        private TGSControl.TLabel tLabel4;
        private TGSControl.TOpenPopup opn_ScanLot;
        private TGSControl.TLabel lbl_Comment;
        private TGSControl.TLabel tLabel10;
        private TGSControl.TLabel tLabel6;
        private TGSControl.TLabel tLabel2;
        private TGSControl.TCombo cboWorker;
        private TGSControl.TLabel tLabel1;
        private TGSControl.TLabel lbl_TotalWgt;
        private TGSControl.TLabel tLabel8;
        private TGSControl.TLabel tLabel12;
        private TGSControl.TButton btn_Cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TGSControl.TLabel lbl_Humidity;
        private TGSControl.TLabel lbl_Temp;
        private TGSControl.TLabel tLabel7;
        private TGSControl.TCheckBox tCheckBox1;
        private System.Windows.Forms.Panel Panel_Control;
        private TGSControl.TButton tButton2;
        private TGSControl.TButton tButton1;
        private TGSControl.TButton tButton3;
    }
}

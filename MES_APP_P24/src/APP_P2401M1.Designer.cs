namespace MES_APP_P24
{
    partial class APP_P2401M1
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel3 = new TGSControl.TLabel();
            this.Panel_s11 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel2 = new TGSControl.TLabel();
            this.cboWorker = new TGSControl.TCombo();
            this.lbl_Comment = new TGSControl.TLabel();
            this.tLabel10 = new TGSControl.TLabel();
            this.opn_ScanLot = new TGSControl.TOpenPopup();
            this.tLabel12 = new TGSControl.TLabel();
            this.lbl_TotalCnt = new TGSControl.TLabel();
            this.lbl_TotalQty = new TGSControl.TLabel();
            this.Panel_s15 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel9 = new TGSControl.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_s1.SuspendLayout();
            this.Panel_s11.SuspendLayout();
            this.Panel_s15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_s1
            // 
            this.Panel_s1.ColumnCount = 1;
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Controls.Add(this.tLabel3, 0, 0);
            this.Panel_s1.Controls.Add(this.Panel_s11, 0, 1);
            this.Panel_s1.Controls.Add(this.Panel_s15, 0, 2);
            this.Panel_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s1.Location = new System.Drawing.Point(0, 0);
            this.Panel_s1.Name = "Panel_s1";
            this.Panel_s1.RowCount = 3;
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Size = new System.Drawing.Size(992, 611);
            this.Panel_s1.TabIndex = 0;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "숙성실 입고";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 20F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel3.ForeColor = System.Drawing.Color.Magenta;
            this.tLabel3.Location = new System.Drawing.Point(2, 5);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2, 5, 2, 3);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(988, 42);
            this.tLabel3.TabIndex = 0;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "숙성실 입고";
            // 
            // Panel_s11
            // 
            this.Panel_s11.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s11.ColumnCount = 6;
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_s11.Controls.Add(this.tLabel2, 0, 0);
            this.Panel_s11.Controls.Add(this.cboWorker, 1, 0);
            this.Panel_s11.Controls.Add(this.lbl_Comment, 3, 0);
            this.Panel_s11.Controls.Add(this.tLabel10, 0, 1);
            this.Panel_s11.Controls.Add(this.opn_ScanLot, 1, 1);
            this.Panel_s11.Controls.Add(this.tLabel12, 3, 1);
            this.Panel_s11.Controls.Add(this.lbl_TotalCnt, 4, 1);
            this.Panel_s11.Controls.Add(this.lbl_TotalQty, 5, 1);
            this.Panel_s11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s11.Location = new System.Drawing.Point(0, 53);
            this.Panel_s11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel_s11.Name = "Panel_s11";
            this.Panel_s11.RowCount = 2;
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_s11.Size = new System.Drawing.Size(992, 118);
            this.Panel_s11.TabIndex = 1;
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
            this.tLabel2.Size = new System.Drawing.Size(148, 53);
            this.tLabel2.TabIndex = 0;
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
            this.cboWorker.DisplayCaption = "작업자명";
            this.cboWorker.DisplayMember = "EMP_DESC";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 16F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(150, 3);
            this.cboWorker.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.Size = new System.Drawing.Size(343, 53);
            this.cboWorker.TabIndex = 1;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "작업자";
            this.cboWorker.ValueMember = "USER_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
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
            this.lbl_Comment.Caption = "작업자를 선택 하세요";
            this.Panel_s11.SetColumnSpan(this.lbl_Comment, 3);
            this.lbl_Comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Comment.FontSize = 20F;
            this.lbl_Comment.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Comment.ForeColor = System.Drawing.Color.Red;
            this.lbl_Comment.Location = new System.Drawing.Point(518, 2);
            this.lbl_Comment.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Comment.Name = "lbl_Comment";
            this.lbl_Comment.Size = new System.Drawing.Size(472, 55);
            this.lbl_Comment.TabIndex = 2;
            this.lbl_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Comment.Value = "작업자를 선택 하세요";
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
            this.tLabel10.Location = new System.Drawing.Point(2, 62);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(148, 53);
            this.tLabel10.TabIndex = 3;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "롯트스캔";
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
            this.opn_ScanLot.Location = new System.Drawing.Point(150, 62);
            this.opn_ScanLot.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.opn_ScanLot.Name = "opn_ScanLot";
            this.opn_ScanLot.Size = new System.Drawing.Size(343, 53);
            this.opn_ScanLot.TabIndex = 4;
            this.opn_ScanLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_ScanLot.TextColor = System.Drawing.Color.Blue;
            this.opn_ScanLot.TextNameColor = System.Drawing.Color.Blue;
            this.opn_ScanLot.Value = "";
            this.opn_ScanLot.ValueName = "";
            this.opn_ScanLot.ValueName_Visuble = false;
            this.opn_ScanLot.EnterKeyDown += new System.EventHandler(this.opn_ScanLot_EnterKeyDown);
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
            this.tLabel12.Caption = "금일 입고";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 18F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(518, 62);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(128, 53);
            this.tLabel12.TabIndex = 5;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "금일 입고";
            // 
            // lbl_TotalCnt
            // 
            this.lbl_TotalCnt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalCnt.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalCnt.BorderBottom = true;
            this.lbl_TotalCnt.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TotalCnt.BorderLeft = true;
            this.lbl_TotalCnt.BorderRight = false;
            this.lbl_TotalCnt.BorderTop = true;
            this.lbl_TotalCnt.Caption = "0 건";
            this.lbl_TotalCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TotalCnt.FontSize = 20F;
            this.lbl_TotalCnt.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_TotalCnt.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TotalCnt.Location = new System.Drawing.Point(646, 62);
            this.lbl_TotalCnt.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbl_TotalCnt.Name = "lbl_TotalCnt";
            this.lbl_TotalCnt.Size = new System.Drawing.Size(138, 53);
            this.lbl_TotalCnt.TabIndex = 6;
            this.lbl_TotalCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_TotalCnt.Value = "0 건";
            // 
            // lbl_TotalQty
            // 
            this.lbl_TotalQty.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalQty.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_TotalQty.BorderBottom = true;
            this.lbl_TotalQty.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TotalQty.BorderLeft = true;
            this.lbl_TotalQty.BorderRight = true;
            this.lbl_TotalQty.BorderTop = true;
            this.lbl_TotalQty.Caption = "0.00";
            this.lbl_TotalQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TotalQty.FontSize = 20F;
            this.lbl_TotalQty.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_TotalQty.ForeColor = System.Drawing.Color.Red;
            this.lbl_TotalQty.Location = new System.Drawing.Point(784, 62);
            this.lbl_TotalQty.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.lbl_TotalQty.Name = "lbl_TotalQty";
            this.lbl_TotalQty.Size = new System.Drawing.Size(206, 53);
            this.lbl_TotalQty.TabIndex = 7;
            this.lbl_TotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_TotalQty.Value = "0.00";
            // 
            // Panel_s15
            // 
            this.Panel_s15.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s15.ColumnCount = 1;
            this.Panel_s15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.Controls.Add(this.tLabel9, 0, 0);
            this.Panel_s15.Controls.Add(this.Grid1, 0, 1);
            this.Panel_s15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s15.Location = new System.Drawing.Point(0, 177);
            this.Panel_s15.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel_s15.Name = "Panel_s15";
            this.Panel_s15.RowCount = 2;
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Panel_s15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s15.Size = new System.Drawing.Size(992, 431);
            this.Panel_s15.TabIndex = 2;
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
            this.tLabel9.Caption = "금일 입고 롯트 현황";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 15F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(2, 2);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(988, 33);
            this.tLabel9.TabIndex = 0;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "금일 입고 롯트 현황";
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
            this.Grid1.Size = new System.Drawing.Size(988, 393);
            this.Grid1.TabIndex = 1;
            // 
            // APP_P2401M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_s1);
            this.Name = "APP_P2401M1";
            this.Size = new System.Drawing.Size(992, 611);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Panel_s1.ResumeLayout(false);
            this.Panel_s11.ResumeLayout(false);
            this.Panel_s15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_s1;
        private TGSControl.TLabel tLabel3;
        private System.Windows.Forms.TableLayoutPanel Panel_s11;
        private TGSControl.TLabel tLabel2;
        private TGSControl.TCombo cboWorker;
        private TGSControl.TLabel lbl_Comment;
        private TGSControl.TLabel tLabel10;
        private TGSControl.TOpenPopup opn_ScanLot;
        private TGSControl.TLabel tLabel12;
        private TGSControl.TLabel lbl_TotalCnt;
        private TGSControl.TLabel lbl_TotalQty;
        private System.Windows.Forms.TableLayoutPanel Panel_s15;
        private TGSControl.TLabel tLabel9;
        private System.Windows.Forms.DataGridView Grid1;
    }
}

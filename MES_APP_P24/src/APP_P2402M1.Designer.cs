namespace MES_APP_P24
{
    partial class APP_P2402M1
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel3 = new TGSControl.TLabel();
            this.tLabel12 = new TGSControl.TLabel();
            this.lbl_TotalCnt = new TGSControl.TLabel();
            this.lbl_TotalQty = new TGSControl.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_s1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_s1
            // 
            this.Panel_s1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_s1.ColumnCount = 1;
            this.Panel_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.Panel_s1.Controls.Add(this.Grid1, 0, 1);
            this.Panel_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_s1.Location = new System.Drawing.Point(0, 0);
            this.Panel_s1.Name = "Panel_s1";
            this.Panel_s1.RowCount = 2;
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.Panel_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_s1.Size = new System.Drawing.Size(992, 611);
            this.Panel_s1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.tLabel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tLabel12, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_TotalCnt, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_TotalQty, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(992, 50);
            this.tableLayoutPanel2.TabIndex = 0;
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
            this.tLabel3.Caption = "숙성실 재고 현황";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 20F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Bold;
            this.tLabel3.ForeColor = System.Drawing.Color.Magenta;
            this.tLabel3.Location = new System.Drawing.Point(2, 2);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(427, 46);
            this.tLabel3.TabIndex = 0;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "숙성실 재고 현황";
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
            this.tLabel12.Caption = "재고 합계";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 18F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(433, 2);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(128, 46);
            this.tLabel12.TabIndex = 1;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "재고 합계";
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
            this.lbl_TotalCnt.Location = new System.Drawing.Point(561, 2);
            this.lbl_TotalCnt.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_TotalCnt.Name = "lbl_TotalCnt";
            this.lbl_TotalCnt.Size = new System.Drawing.Size(172, 46);
            this.lbl_TotalCnt.TabIndex = 2;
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
            this.lbl_TotalQty.Location = new System.Drawing.Point(733, 2);
            this.lbl_TotalQty.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.lbl_TotalQty.Name = "lbl_TotalQty";
            this.lbl_TotalQty.Size = new System.Drawing.Size(257, 46);
            this.lbl_TotalQty.TabIndex = 3;
            this.lbl_TotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_TotalQty.Value = "0.00";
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
            this.Grid1.Location = new System.Drawing.Point(2, 56);
            this.Grid1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(988, 552);
            this.Grid1.TabIndex = 1;
            // 
            // APP_P2402M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_s1);
            this.Name = "APP_P2402M1";
            this.Size = new System.Drawing.Size(992, 611);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Panel_s1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_s1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TGSControl.TLabel tLabel3;
        private TGSControl.TLabel tLabel12;
        private TGSControl.TLabel lbl_TotalCnt;
        private TGSControl.TLabel lbl_TotalQty;
        private System.Windows.Forms.DataGridView Grid1;
    }
}

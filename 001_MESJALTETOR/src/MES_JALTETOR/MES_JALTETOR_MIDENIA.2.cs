/*
 * Builds the form's controls: a full-window header control, a bottom-aligned tab control whose two
 * pages each hold one docked screen control, and a one-second timer. Their events are wired to
 * handlers in the other half of this partial class, and Dispose releases the component container.
 */
namespace MES_JALTETOR
{
    partial class MES_JALTETOR_MIDENIA
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_MIDENIA));
            this.windowsFormMain1 = new TGSControl.WindowsFormMain();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.입고등록 = new System.Windows.Forms.TabPage();
            this.재고조회 = new System.Windows.Forms.TabPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.apP_P2401M11 = new MES_APP_P24.APP_P2401M1();
            this.apP_P2402M11 = new MES_APP_P24.APP_P2402M1();
            this.tabControl1.SuspendLayout();
            this.입고등록.SuspendLayout();
            this.재고조회.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "숙성실 입고";
            this.windowsFormMain1.Size = new System.Drawing.Size(1024, 763);
            this.windowsFormMain1.TabIndex = 154;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            this.windowsFormMain1.Load += new System.EventHandler(this.windowsFormMain1_Load);
            this.windowsFormMain1.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.입고등록);
            this.tabControl1.Controls.Add(this.재고조회);
            this.tabControl1.Font = new System.Drawing.Font("맑은 고딕", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl1.Location = new System.Drawing.Point(12, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1006, 695);
            this.tabControl1.TabIndex = 155;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // 입고등록
            // 
            this.입고등록.Controls.Add(this.apP_P2401M11);
            this.입고등록.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.입고등록.Location = new System.Drawing.Point(4, 4);
            this.입고등록.Name = "입고등록";
            this.입고등록.Padding = new System.Windows.Forms.Padding(3);
            this.입고등록.Size = new System.Drawing.Size(998, 617);
            this.입고등록.TabIndex = 0;
            this.입고등록.Text = "     입고등록     ";
            this.입고등록.UseVisualStyleBackColor = true;
            // 
            // 재고조회
            // 
            this.재고조회.Controls.Add(this.apP_P2402M11);
            this.재고조회.Font = new System.Drawing.Font("맑은 고딕", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.재고조회.Location = new System.Drawing.Point(4, 4);
            this.재고조회.Name = "재고조회";
            this.재고조회.Padding = new System.Windows.Forms.Padding(3);
            this.재고조회.Size = new System.Drawing.Size(998, 617);
            this.재고조회.TabIndex = 1;
            this.재고조회.Text = "     재고조회     ";
            this.재고조회.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // apP_P2401M11
            // 
            this.apP_P2401M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P2401M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P2401M11.MainForm = null;
            this.apP_P2401M11.Name = "apP_P2401M11";
            this.apP_P2401M11.Size = new System.Drawing.Size(992, 611);
            this.apP_P2401M11.TabIndex = 0;
            this.apP_P2401M11.Load += new System.EventHandler(this.apP_P2401M11_Load);
            // 
            // apP_P2402M11
            // 
            this.apP_P2402M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P2402M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P2402M11.MainForm = null;
            this.apP_P2402M11.Name = "apP_P2402M11";
            this.apP_P2402M11.Size = new System.Drawing.Size(992, 611);
            this.apP_P2402M11.TabIndex = 0;
            // 
            // MES_JALTETOR_MIDENIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 763);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MES_JALTETOR_MIDENIA";
            this.Text = "숙성실 입고";
            this.Load += new System.EventHandler(this.Form_Load);
            this.tabControl1.ResumeLayout(false);
            this.입고등록.ResumeLayout(false);
            this.재고조회.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGSControl.WindowsFormMain windowsFormMain1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage 입고등록;
        private System.Windows.Forms.TabPage 재고조회;
        /// <summary>
        /// The timer is owned by the components container, so Dispose releases it, and it ticks
        /// only after Start enables it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private MES_APP_P24.APP_P2401M1 apP_P2401M11;
        private MES_APP_P24.APP_P2402M1 apP_P2402M11;
    }
}

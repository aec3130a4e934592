namespace ElnoZo
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_file = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_new = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tab = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_addTab = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_changeTab = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_deleteTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_tabLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tabRight = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_data = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_input = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_change = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_search = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_searchClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_accountTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taxingDistrict = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_cash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_freeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_autoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_chart = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_file, 
            this.menu_tab, 
            this.menu_data, 
            this.menu_setting, 
            this.menu_chart});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // menu_file
            // 
            this.menu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_new,
            this.menu_open,
            this.menu_save,
            this.toolStripSeparator1,
            this.menu_exit});
            this.menu_file.Name = "menu_file";
            this.menu_file.Text = "ファイル";
            // 
            // menu_new
            // 
            this.menu_new.Name = "menu_new";
            this.menu_new.Text = ControlCST.CR_NEW;
            this.menu_new.Click += new System.EventHandler(this.menu_new_Click);
            // 
            // menu_open
            // 
            this.menu_open.Name = "menu_open";
            this.menu_open.Text = "開く";
            this.menu_open.Click += new System.EventHandler(this.menu_open_Click);
            // 
            // menu_save
            // 
            this.menu_save.Name = "menu_save";
            this.menu_save.Text = "上書き保存";
            this.menu_save.Click += new System.EventHandler(this.menu_save_Click);
            // 
            // menu_exit
            // 
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.Text = "終了";
            this.menu_exit.Click += new System.EventHandler(this.menu_exit_Click);
            // 
            // menu_tab
            // 
            this.menu_tab.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_addTab,
            this.menu_changeTab,
            this.menu_deleteTab,
            this.toolStripSeparator2,
            this.menu_tabLeft,
            this.menu_tabRight});
            this.menu_tab.Name = "menu_tab";
            this.menu_tab.Text = "帳簿";
            // 
            // menu_addTab
            // 
            this.menu_addTab.Name = "menu_addTab";
            this.menu_addTab.Text = ControlCST.CR_ADDTAB;
            this.menu_addTab.Click += new System.EventHandler(this.menu_addTab_Click);
            // 
            // menu_changeTab
            // 
            this.menu_changeTab.Name = "menu_changeTab";
            this.menu_changeTab.Text = ControlCST.CR_CHANGETAB;
            this.menu_changeTab.Click += new System.EventHandler(this.menu_changeTab_Click);
            // 
            // menu_deleteTab
            // 
            this.menu_deleteTab.Name = "menu_deleteTab";
            this.menu_deleteTab.Text = "帳簿の削除";
            this.menu_deleteTab.Click += new System.EventHandler(this.menu_deleteTab_Click);
            // 
            // menu_tabLeft
            // 
            this.menu_tabLeft.Name = "menu_tabLeft";
            this.menu_tabLeft.Text = "左へ移動";
            this.menu_tabLeft.Click += new System.EventHandler(this.menu_tabLeft_Click);
            // 
            // menu_tabRight
            // 
            this.menu_tabRight.Name = "menu_tabRight";
            this.menu_tabRight.Text = "右へ移動";
            this.menu_tabRight.Click += new System.EventHandler(this.menu_tabRight_Click);
            // 
            // menu_data
            // 
            this.menu_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_input,
            this.menu_change,
            this.menu_delete,
            this.toolStripSeparator3,
            this.menu_search,
            this.menu_searchClear});
            this.menu_data.Name = "menu_data";
            this.menu_data.Text = "データ";
            // 
            // menu_input
            // 
            this.menu_input.Name = "menu_input";
            this.menu_input.Text = "入力";
            this.menu_input.Click += new System.EventHandler(this.menu_input_Click);
            // 
            // menu_change
            // 
            this.menu_change.Name = "menu_change";
            this.menu_change.Text = "変更";
            this.menu_change.Click += new System.EventHandler(this.menu_change_Click);
            // 
            // menu_delete
            // 
            this.menu_delete.Name = "menu_delete";
            this.menu_delete.Text = "削除";
            this.menu_delete.Click += new System.EventHandler(this.menu_delete_Click);
            // 
            // menu_search
            // 
            this.menu_search.Name = "menu_search";
            this.menu_search.Text = "絞込み";
            this.menu_search.Click += new System.EventHandler(this.menu_search_Click);
            // 
            // menu_searchClear
            // 
            this.menu_searchClear.Name = "menu_searchClear";
            this.menu_searchClear.Text = "絞込み解除";
            this.menu_searchClear.Click += new System.EventHandler(this.menu_searchClear_Click);
            // 
            // menu_setting
            // 
            this.menu_setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_accountTitle,
            this.menu_taxingDistrict,
            this.menu_cash,
            this.toolStripSeparator4,
            this.menu_freeItem,
            this.menu_autoOpen});
            this.menu_setting.Name = "menu_setting";
            this.menu_setting.Text = "設定";
            // 
            // menu_accountTitle
            // 
            this.menu_accountTitle.Name = "menu_accountTitle";
            this.menu_accountTitle.Text = "費目設定";
            this.menu_accountTitle.Click += new System.EventHandler(this.menu_accountTitle_Click);
            // 
            // menu_taxingDistrict
            // 
            this.menu_taxingDistrict.Name = "menu_taxingDistrict";
            this.menu_taxingDistrict.Text = "課税区分設定";
            this.menu_taxingDistrict.Click += new System.EventHandler(this.menu_taxingDistrict_Click);
            // 
            // menu_cash
            // 
            this.menu_cash.Name = "menu_cash";
            this.menu_cash.Text = ControlCST.CR_CASH;
            this.menu_cash.Click += new System.EventHandler(this.menu_cash_Click);
            // 
            // menu_freeItem
            // 
            this.menu_freeItem.CheckOnClick = true;
            this.menu_freeItem.Name = "menu_freeItem";
            this.menu_freeItem.Text = "自由項目を使う";
            this.menu_freeItem.Click += new System.EventHandler(this.menu_freeItem_Click);
            // 
            // menu_autoOpen
            // 
            this.menu_autoOpen.CheckOnClick = true;
            this.menu_autoOpen.Name = "menu_autoOpen";
            this.menu_autoOpen.Text = "起動時に前回のファイルを開く";
            // 
            // menu_chart
            // 
            this.menu_chart.Name = "menu_chart";
            this.menu_chart.Text = "グラフ";
            this.menu_chart.Click += new System.EventHandler(this.menu_chart_Click);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabCtrl.Location = new System.Drawing.Point(0, 24);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(984, 26);
            this.tabCtrl.TabIndex = 1;
            this.tabCtrl.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_SelectedIndexChanged);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 50);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(984, 512);
            this.DGV.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = TabCST.TITLE;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_file;
        private System.Windows.Forms.ToolStripMenuItem menu_new;
        private System.Windows.Forms.ToolStripMenuItem menu_open;
        private System.Windows.Forms.ToolStripMenuItem menu_save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menu_exit;
        private System.Windows.Forms.ToolStripMenuItem menu_tab;
        private System.Windows.Forms.ToolStripMenuItem menu_addTab;
        private System.Windows.Forms.ToolStripMenuItem menu_changeTab;
        private System.Windows.Forms.ToolStripMenuItem menu_deleteTab;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menu_tabLeft;
        private System.Windows.Forms.ToolStripMenuItem menu_tabRight;
        private System.Windows.Forms.ToolStripMenuItem menu_data;
        private System.Windows.Forms.ToolStripMenuItem menu_input;
        private System.Windows.Forms.ToolStripMenuItem menu_change;
        private System.Windows.Forms.ToolStripMenuItem menu_delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menu_search;
        private System.Windows.Forms.ToolStripMenuItem menu_searchClear;
        private System.Windows.Forms.ToolStripMenuItem menu_setting;
        private System.Windows.Forms.ToolStripMenuItem menu_accountTitle;
        private System.Windows.Forms.ToolStripMenuItem menu_taxingDistrict;
        private System.Windows.Forms.ToolStripMenuItem menu_cash;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menu_freeItem;
        private System.Windows.Forms.ToolStripMenuItem menu_autoOpen;
        private System.Windows.Forms.ToolStripMenuItem menu_chart;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.DataGridView DGV;
    }
}

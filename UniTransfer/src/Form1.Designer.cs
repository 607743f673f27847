namespace UniTransfer
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblNotificacoes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textPastaExp;
        private System.Windows.Forms.CheckBox cboSubDir;
        private System.Windows.Forms.CheckBox cboHabilitaExp;
        private System.Windows.Forms.TextBox textPastaDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textFilter;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarConfiguraçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uniTransferToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button brwExpMon;
        private System.Windows.Forms.Button brwExpDest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btOrigExp;
        private System.Windows.Forms.TextBox textPstOrigem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button brwImpMon;
        private System.Windows.Forms.Button brwImpDest;
        private System.Windows.Forms.Button btRecImp;
        private System.Windows.Forms.TextBox txtPasta;
        private System.Windows.Forms.CheckBox cboIncluirSubDiretorios;
        private System.Windows.Forms.CheckBox cboHabilitaEventos;
        private System.Windows.Forms.TextBox txtPastaDest;
        private System.Windows.Forms.Label lblPasta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.DataGridView grdNotificacoes;
        private System.Windows.Forms.Timer limpaGrid;
        private System.Windows.Forms.ToolStripMenuItem arquivosDeLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraçõesToolStripMenuItem;

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblNotificacoes = new System.Windows.Forms.Label();
            this.fsw = new System.IO.FileSystemWatcher();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btOrigExp = new System.Windows.Forms.Button();
            this.textPstOrigem = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.brwExpMon = new System.Windows.Forms.Button();
            this.brwExpDest = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textPastaExp = new System.Windows.Forms.TextBox();
            this.cboSubDir = new System.Windows.Forms.CheckBox();
            this.cboHabilitaExp = new System.Windows.Forms.CheckBox();
            this.textPastaDest = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textFilter = new System.Windows.Forms.TextBox();
            this.fswExp = new System.IO.FileSystemWatcher();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarConfiguraçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arquivosDeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uniTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.brwImpMon = new System.Windows.Forms.Button();
            this.brwImpDest = new System.Windows.Forms.Button();
            this.btRecImp = new System.Windows.Forms.Button();
            this.txtPasta = new System.Windows.Forms.TextBox();
            this.cboIncluirSubDiretorios = new System.Windows.Forms.CheckBox();
            this.cboHabilitaEventos = new System.Windows.Forms.CheckBox();
            this.txtPastaDest = new System.Windows.Forms.TextBox();
            this.lblPasta = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdNotificacoes = new System.Windows.Forms.DataGridView();
            this.limpaGrid = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fsw)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fswExp)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNotificacoes
            // 
            this.lblNotificacoes.AutoSize = true;
            this.lblNotificacoes.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblNotificacoes.Location = new System.Drawing.Point(10, 277);
            this.lblNotificacoes.Name = "lblNotificacoes";
            this.lblNotificacoes.Size = new System.Drawing.Size(66, 13);
            this.lblNotificacoes.TabIndex = 2;
            this.lblNotificacoes.Text = "Notificações";
            // 
            // fsw
            // 
            this.fsw.EnableRaisingEvents = true;
            this.fsw.SynchronizingObject = this;
            this.fsw.Created += new System.IO.FileSystemEventHandler(this.fsw_Created);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btOrigExp);
            this.groupBox2.Controls.Add(this.textPstOrigem);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.brwExpMon);
            this.groupBox2.Controls.Add(this.brwExpDest);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.textPastaExp);
            this.groupBox2.Controls.Add(this.cboSubDir);
            this.groupBox2.Controls.Add(this.cboHabilitaExp);
            this.groupBox2.Controls.Add(this.textPastaDest);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textFilter);
            this.groupBox2.Location = new System.Drawing.Point(7, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(409, 190);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configurações";
            // 
            // btOrigExp
            // 
            this.btOrigExp.Location = new System.Drawing.Point(272, 81);
            this.btOrigExp.Name = "btOrigExp";
            this.btOrigExp.Size = new System.Drawing.Size(32, 20);
            this.btOrigExp.TabIndex = 15;
            this.btOrigExp.Text = "...";
            this.btOrigExp.UseVisualStyleBackColor = true;
            this.btOrigExp.Click += new System.EventHandler(this.btOrigExp_Click);
            // 
            // textPstOrigem
            // 
            this.textPstOrigem.Location = new System.Drawing.Point(15, 81);
            this.textPstOrigem.Name = "textPstOrigem";
            this.textPstOrigem.Size = new System.Drawing.Size(254, 20);
            this.textPstOrigem.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Pasta Origem:\r\n";
            // 
            // brwExpMon
            // 
            this.brwExpMon.Location = new System.Drawing.Point(271, 36);
            this.brwExpMon.Name = "brwExpMon";
            this.brwExpMon.Size = new System.Drawing.Size(32, 20);
            this.brwExpMon.TabIndex = 12;
            this.brwExpMon.Text = "...";
            this.brwExpMon.UseVisualStyleBackColor = true;
            this.brwExpMon.Click += new System.EventHandler(this.brwExpMon_Click);
            // 
            // brwExpDest
            // 
            this.brwExpDest.Location = new System.Drawing.Point(271, 129);
            this.brwExpDest.Name = "brwExpDest";
            this.brwExpDest.Size = new System.Drawing.Size(32, 20);
            this.brwExpDest.TabIndex = 11;
            this.brwExpDest.Text = "...";
            this.brwExpDest.UseVisualStyleBackColor = true;
            this.brwExpDest.Click += new System.EventHandler(this.brwExpDest_Click);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(354, 136);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(42, 36);
            this.button2.TabIndex = 8;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textPastaExp
            // 
            this.textPastaExp.Location = new System.Drawing.Point(15, 36);
            this.textPastaExp.Name = "textPastaExp";
            this.textPastaExp.Size = new System.Drawing.Size(253, 20);
            this.textPastaExp.TabIndex = 1;
            // 
            // cboSubDir
            // 
            this.cboSubDir.AutoSize = true;
            this.cboSubDir.Location = new System.Drawing.Point(15, 155);
            this.cboSubDir.Name = "cboSubDir";
            this.cboSubDir.Size = new System.Drawing.Size(118, 17);
            this.cboSubDir.TabIndex = 4;
            this.cboSubDir.Text = "Incluir Subdiretórios";
            this.cboSubDir.UseVisualStyleBackColor = true;
            // 
            // cboHabilitaExp
            // 
            this.cboHabilitaExp.AutoSize = true;
            this.cboHabilitaExp.Checked = true;
            this.cboHabilitaExp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboHabilitaExp.Location = new System.Drawing.Point(139, 155);
            this.cboHabilitaExp.Name = "cboHabilitaExp";
            this.cboHabilitaExp.Size = new System.Drawing.Size(121, 17);
            this.cboHabilitaExp.TabIndex = 4;
            this.cboHabilitaExp.Text = "Habilitar Exportação";
            this.cboHabilitaExp.UseVisualStyleBackColor = true;
            // 
            // textPastaDest
            // 
            this.textPastaDest.Location = new System.Drawing.Point(14, 129);
            this.textPastaDest.Name = "textPastaDest";
            this.textPastaDest.Size = new System.Drawing.Size(254, 20);
            this.textPastaDest.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pasta Monitorada:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Pasta Destino:\r\n";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(306, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Arquivo Monitorado:";
            // 
            // textFilter
            // 
            this.textFilter.Location = new System.Drawing.Point(309, 36);
            this.textFilter.Name = "textFilter";
            this.textFilter.Size = new System.Drawing.Size(87, 20);
            this.textFilter.TabIndex = 3;
            this.textFilter.Text = "ok.flg";
            // 
            // fswExp
            // 
            this.fswExp.EnableRaisingEvents = true;
            this.fswExp.SynchronizingObject = this;
            this.fswExp.Created += new System.IO.FileSystemEventHandler(this.fswExp_Created);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.sobreToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(459, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarConfiguraçõesToolStripMenuItem,
            this.configuraçõesToolStripMenuItem,
            this.arquivosDeLogToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // salvarConfiguraçõesToolStripMenuItem
            // 
            this.salvarConfiguraçõesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvarConfiguraçõesToolStripMenuItem.Image")));
            this.salvarConfiguraçõesToolStripMenuItem.Name = "salvarConfiguraçõesToolStripMenuItem";
            this.salvarConfiguraçõesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.salvarConfiguraçõesToolStripMenuItem.Text = "Salvar";
            this.salvarConfiguraçõesToolStripMenuItem.Click += new System.EventHandler(this.salvarConfiguraçõesToolStripMenuItem_Click);
            // 
            // configuraçõesToolStripMenuItem
            // 
            this.configuraçõesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("configuraçõesToolStripMenuItem.Image")));
            this.configuraçõesToolStripMenuItem.Name = "configuraçõesToolStripMenuItem";
            this.configuraçõesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.configuraçõesToolStripMenuItem.Text = "Configurações";
            this.configuraçõesToolStripMenuItem.Click += new System.EventHandler(this.configuraçõesToolStripMenuItem_Click);
            // 
            // arquivosDeLogToolStripMenuItem
            // 
            this.arquivosDeLogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("arquivosDeLogToolStripMenuItem.Image")));
            this.arquivosDeLogToolStripMenuItem.Name = "arquivosDeLogToolStripMenuItem";
            this.arquivosDeLogToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.arquivosDeLogToolStripMenuItem.Text = "Arquivos de Log";
            this.arquivosDeLogToolStripMenuItem.Click += new System.EventHandler(this.arquivosDeLogToolStripMenuItem_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sairToolStripMenuItem.Image")));
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uniTransferToolStripMenuItem,
            this.manualToolStripMenuItem});
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.sobreToolStripMenuItem.Text = "Sobre";
            // 
            // uniTransferToolStripMenuItem
            // 
            this.uniTransferToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uniTransferToolStripMenuItem.Image")));
            this.uniTransferToolStripMenuItem.Name = "uniTransferToolStripMenuItem";
            this.uniTransferToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.uniTransferToolStripMenuItem.Text = "UniTransfer";
            this.uniTransferToolStripMenuItem.Click += new System.EventHandler(this.uniTransferToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("manualToolStripMenuItem.Image")));
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "UniTransfer";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Location = new System.Drawing.Point(118, 501);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(195, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Powered By - Evvinor Softwares";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(434, 247);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(426, 221);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Importação";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.brwImpMon);
            this.groupBox1.Controls.Add(this.brwImpDest);
            this.groupBox1.Controls.Add(this.btRecImp);
            this.groupBox1.Controls.Add(this.txtPasta);
            this.groupBox1.Controls.Add(this.cboIncluirSubDiretorios);
            this.groupBox1.Controls.Add(this.cboHabilitaEventos);
            this.groupBox1.Controls.Add(this.txtPastaDest);
            this.groupBox1.Controls.Add(this.lblPasta);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblFiltro);
            this.groupBox1.Controls.Add(this.txtFiltro);
            this.groupBox1.Location = new System.Drawing.Point(7, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 190);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configurações";
            // 
            // brwImpMon
            // 
            this.brwImpMon.Location = new System.Drawing.Point(274, 36);
            this.brwImpMon.Name = "brwImpMon";
            this.brwImpMon.Size = new System.Drawing.Size(32, 20);
            this.brwImpMon.TabIndex = 10;
            this.brwImpMon.Text = "...";
            this.brwImpMon.UseVisualStyleBackColor = true;
            this.brwImpMon.Click += new System.EventHandler(this.brwImpMon_Click);
            // 
            // brwImpDest
            // 
            this.brwImpDest.Location = new System.Drawing.Point(273, 82);
            this.brwImpDest.Name = "brwImpDest";
            this.brwImpDest.Size = new System.Drawing.Size(32, 20);
            this.brwImpDest.TabIndex = 9;
            this.brwImpDest.Text = "...";
            this.brwImpDest.UseVisualStyleBackColor = true;
            this.brwImpDest.Click += new System.EventHandler(this.brwImpDest_Click);
            // 
            // btRecImp
            // 
            this.btRecImp.Image = ((System.Drawing.Image)(resources.GetObject("btRecImp.Image")));
            this.btRecImp.Location = new System.Drawing.Point(351, 138);
            this.btRecImp.Name = "btRecImp";
            this.btRecImp.Size = new System.Drawing.Size(42, 36);
            this.btRecImp.TabIndex = 8;
            this.btRecImp.UseVisualStyleBackColor = true;
            this.btRecImp.Click += new System.EventHandler(this.btRecImp_Click);
            // 
            // txtPasta
            // 
            this.txtPasta.Location = new System.Drawing.Point(15, 36);
            this.txtPasta.Name = "txtPasta";
            this.txtPasta.Size = new System.Drawing.Size(256, 20);
            this.txtPasta.TabIndex = 1;
            // 
            // cboIncluirSubDiretorios
            // 
            this.cboIncluirSubDiretorios.AutoSize = true;
            this.cboIncluirSubDiretorios.Location = new System.Drawing.Point(14, 158);
            this.cboIncluirSubDiretorios.Name = "cboIncluirSubDiretorios";
            this.cboIncluirSubDiretorios.Size = new System.Drawing.Size(118, 17);
            this.cboIncluirSubDiretorios.TabIndex = 4;
            this.cboIncluirSubDiretorios.Text = "Incluir Subdiretórios";
            this.cboIncluirSubDiretorios.UseVisualStyleBackColor = true;
            // 
            // cboHabilitaEventos
            // 
            this.cboHabilitaEventos.AutoSize = true;
            this.cboHabilitaEventos.Checked = true;
            this.cboHabilitaEventos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboHabilitaEventos.Location = new System.Drawing.Point(138, 158);
            this.cboHabilitaEventos.Name = "cboHabilitaEventos";
            this.cboHabilitaEventos.Size = new System.Drawing.Size(120, 17);
            this.cboHabilitaEventos.TabIndex = 4;
            this.cboHabilitaEventos.Text = "Habilitar Importação";
            this.cboHabilitaEventos.UseVisualStyleBackColor = true;
            // 
            // txtPastaDest
            // 
            this.txtPastaDest.Location = new System.Drawing.Point(14, 83);
            this.txtPastaDest.Name = "txtPastaDest";
            this.txtPastaDest.Size = new System.Drawing.Size(256, 20);
            this.txtPastaDest.TabIndex = 6;
            // 
            // lblPasta
            // 
            this.lblPasta.AutoSize = true;
            this.lblPasta.Location = new System.Drawing.Point(12, 20);
            this.lblPasta.Name = "lblPasta";
            this.lblPasta.Size = new System.Drawing.Size(93, 13);
            this.lblPasta.TabIndex = 0;
            this.lblPasta.Text = "Pasta Monitorada:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Pasta Destino:\r\n";
            // 
            // lblFiltro
            // 
            this.lblFiltro.Location = new System.Drawing.Point(308, 16);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(51, 13);
            this.lblFiltro.TabIndex = 2;
            this.lblFiltro.Text = "Arquivo:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(311, 36);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(85, 20);
            this.txtFiltro.TabIndex = 3;
            this.txtFiltro.Text = "*.exp";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(426, 221);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Exportação";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdNotificacoes
            // 
            this.grdNotificacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNotificacoes.Location = new System.Drawing.Point(12, 293);
            this.grdNotificacoes.Name = "grdNotificacoes";
            this.grdNotificacoes.ReadOnly = true;
            this.grdNotificacoes.Size = new System.Drawing.Size(434, 204);
            this.grdNotificacoes.TabIndex = 12;
            // 
            // limpaGrid
            // 
            this.limpaGrid.Enabled = true;
            this.limpaGrid.Interval = 7200000;
            this.limpaGrid.Tick += new System.EventHandler(this.limpaGrid_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(459, 517);
            this.Controls.Add(this.grdNotificacoes);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblNotificacoes);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UniTransfer - Evvinor Softwares";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fsw)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fswExp)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificacoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

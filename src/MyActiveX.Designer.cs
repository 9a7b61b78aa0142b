namespace AlreVex
{
    partial class MyActiveX
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyActiveX));
            this.tabControlVideo = new System.Windows.Forms.TabControl();
            this.tabPageLive = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PanelVideoLive9 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive8 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive7 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive6 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive5 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive4 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive3 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive2 = new AlreVex.CtlVideoPanel();
            this.PanelVideoLive1 = new AlreVex.CtlVideoPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TreeViewDeviceLive = new AlreVex.CtlTreeViewDevice();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonLiveFull = new System.Windows.Forms.Button();
            this.buttonLiveSnapshot = new System.Windows.Forms.Button();
            this.buttonLiveSetup = new System.Windows.Forms.Button();
            this.buttonCloseAll = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonCtrlPan = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonIrisNarrow = new System.Windows.Forms.Button();
            this.buttonIrisEnlarg = new System.Windows.Forms.Button();
            this.buttonFocusNarrow = new System.Windows.Forms.Button();
            this.buttonFocusEnlarg = new System.Windows.Forms.Button();
            this.buttonIn = new System.Windows.Forms.Button();
            this.buttonOut = new System.Windows.Forms.Button();
            this.tabPagePlayback = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.VideoPanelPalyback = new AlreVex.CtlVideoPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.TreeViewDevicePalyback = new AlreVex.CtlTreeViewDevice();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.buttonPlaybackFull = new System.Windows.Forms.Button();
            this.buttonPlaybackSnapshot = new System.Windows.Forms.Button();
            this.buttonNormal = new System.Windows.Forms.Button();
            this.buttonSlow = new System.Windows.Forms.Button();
            this.buttonFast = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxRecords = new System.Windows.Forms.ListBox();
            this.buttonPlaybackClose = new System.Windows.Forms.Button();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonServer = new System.Windows.Forms.RadioButton();
            this.radioButtonDevice = new System.Windows.Forms.RadioButton();
            this.textBoxSelected = new System.Windows.Forms.TextBox();
            this.buttonReplay = new System.Windows.Forms.Button();
            this.buttonQuerry = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStripOpen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripExitFull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemExitFull = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.btnTabPlayback = new System.Windows.Forms.Button();
            this.btnTabLive = new System.Windows.Forms.Button();
            this.tabControlVideo.SuspendLayout();
            this.tabPageLive.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPagePlayback.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripOpen.SuspendLayout();
            this.contextMenuStripRefresh.SuspendLayout();
            this.contextMenuStripExitFull.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlVideo
            // 
            this.tabControlVideo.Controls.Add(this.tabPageLive);
            this.tabControlVideo.Controls.Add(this.tabPagePlayback);
            this.tabControlVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControlVideo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlVideo.Location = new System.Drawing.Point(-4, -27);
            this.tabControlVideo.Name = "tabControlVideo";
            this.tabControlVideo.SelectedIndex = 0;
            this.tabControlVideo.Size = new System.Drawing.Size(1074, 605);
            this.tabControlVideo.TabIndex = 22;
            // 
            // tabPageLive
            // 
            this.tabPageLive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.tabPageLive.Controls.Add(this.groupBox3);
            this.tabPageLive.Controls.Add(this.groupBox1);
            this.tabPageLive.Controls.Add(this.groupBox4);
            this.tabPageLive.Controls.Add(this.groupBox2);
            this.tabPageLive.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageLive.Location = new System.Drawing.Point(4, 24);
            this.tabPageLive.Name = "tabPageLive";
            this.tabPageLive.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLive.Size = new System.Drawing.Size(1066, 577);
            this.tabPageLive.TabIndex = 23;
            this.tabPageLive.Text = "实时";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.groupBox3.Controls.Add(this.PanelVideoLive9);
            this.groupBox3.Controls.Add(this.PanelVideoLive8);
            this.groupBox3.Controls.Add(this.PanelVideoLive7);
            this.groupBox3.Controls.Add(this.PanelVideoLive6);
            this.groupBox3.Controls.Add(this.PanelVideoLive5);
            this.groupBox3.Controls.Add(this.PanelVideoLive4);
            this.groupBox3.Controls.Add(this.PanelVideoLive3);
            this.groupBox3.Controls.Add(this.PanelVideoLive2);
            this.groupBox3.Controls.Add(this.PanelVideoLive1);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox3.Size = new System.Drawing.Size(744, 498);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox3_Paint);
            // 
            // PanelVideoLive9
            // 
            this.PanelVideoLive9.AllowDrop = true;
            this.PanelVideoLive9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive9.Location = new System.Drawing.Point(499, 336);
            this.PanelVideoLive9.Name = "PanelVideoLive9";
            this.PanelVideoLive9.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive9.TabIndex = 35;
            this.PanelVideoLive9.Click += new System.EventHandler(this.PanelVideoLive9_Click);
            this.PanelVideoLive9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive8
            // 
            this.PanelVideoLive8.AllowDrop = true;
            this.PanelVideoLive8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive8.Location = new System.Drawing.Point(252, 336);
            this.PanelVideoLive8.Name = "PanelVideoLive8";
            this.PanelVideoLive8.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive8.TabIndex = 36;
            this.PanelVideoLive8.Click += new System.EventHandler(this.PanelVideoLive8_Click);
            this.PanelVideoLive8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive7
            // 
            this.PanelVideoLive7.AllowDrop = true;
            this.PanelVideoLive7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive7.Location = new System.Drawing.Point(5, 336);
            this.PanelVideoLive7.Name = "PanelVideoLive7";
            this.PanelVideoLive7.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive7.TabIndex = 37;
            this.PanelVideoLive7.Click += new System.EventHandler(this.PanelVideoLive7_Click);
            this.PanelVideoLive7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive6
            // 
            this.PanelVideoLive6.AllowDrop = true;
            this.PanelVideoLive6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive6.Location = new System.Drawing.Point(499, 173);
            this.PanelVideoLive6.Name = "PanelVideoLive6";
            this.PanelVideoLive6.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive6.TabIndex = 38;
            this.PanelVideoLive6.Click += new System.EventHandler(this.PanelVideoLive6_Click);
            this.PanelVideoLive6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive5
            // 
            this.PanelVideoLive5.AllowDrop = true;
            this.PanelVideoLive5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive5.Location = new System.Drawing.Point(252, 173);
            this.PanelVideoLive5.Name = "PanelVideoLive5";
            this.PanelVideoLive5.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive5.TabIndex = 39;
            this.PanelVideoLive5.Click += new System.EventHandler(this.PanelVideoLive5_Click);
            this.PanelVideoLive5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive4
            // 
            this.PanelVideoLive4.AllowDrop = true;
            this.PanelVideoLive4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive4.Location = new System.Drawing.Point(5, 173);
            this.PanelVideoLive4.Name = "PanelVideoLive4";
            this.PanelVideoLive4.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive4.TabIndex = 40;
            this.PanelVideoLive4.Click += new System.EventHandler(this.PanelVideoLive4_Click);
            this.PanelVideoLive4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive3
            // 
            this.PanelVideoLive3.AllowDrop = true;
            this.PanelVideoLive3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive3.Location = new System.Drawing.Point(499, 11);
            this.PanelVideoLive3.Name = "PanelVideoLive3";
            this.PanelVideoLive3.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive3.TabIndex = 41;
            this.PanelVideoLive3.Click += new System.EventHandler(this.PanelVideoLive3_Click);
            this.PanelVideoLive3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive2
            // 
            this.PanelVideoLive2.AllowDrop = true;
            this.PanelVideoLive2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive2.Location = new System.Drawing.Point(252, 11);
            this.PanelVideoLive2.Name = "PanelVideoLive2";
            this.PanelVideoLive2.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive2.TabIndex = 42;
            this.PanelVideoLive2.Click += new System.EventHandler(this.PanelVideoLive2_Click);
            this.PanelVideoLive2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // PanelVideoLive1
            // 
            this.PanelVideoLive1.AllowDrop = true;
            this.PanelVideoLive1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.PanelVideoLive1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelVideoLive1.Location = new System.Drawing.Point(5, 11);
            this.PanelVideoLive1.Name = "PanelVideoLive1";
            this.PanelVideoLive1.Size = new System.Drawing.Size(239, 154);
            this.PanelVideoLive1.TabIndex = 43;
            this.PanelVideoLive1.Click += new System.EventHandler(this.PanelVideoLive1_Click);
            this.PanelVideoLive1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TreeViewDeviceLive);
            this.groupBox1.Location = new System.Drawing.Point(750, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 234);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // TreeViewDeviceLive
            // 
            this.TreeViewDeviceLive.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TreeViewDeviceLive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.TreeViewDeviceLive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TreeViewDeviceLive.CausesValidation = false;
            this.TreeViewDeviceLive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TreeViewDeviceLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.TreeViewDeviceLive.ForeColor = System.Drawing.Color.White;
            this.TreeViewDeviceLive.HideSelection = false;
            this.TreeViewDeviceLive.ImageIndex = 0;
            this.TreeViewDeviceLive.ImageList = this.imageListTree;
            this.TreeViewDeviceLive.ItemHeight = 30;
            this.TreeViewDeviceLive.LineColor = System.Drawing.Color.WhiteSmoke;
            this.TreeViewDeviceLive.Location = new System.Drawing.Point(7, 10);
            this.TreeViewDeviceLive.Name = "TreeViewDeviceLive";
            this.TreeViewDeviceLive.SelectedImageIndex = 6;
            this.TreeViewDeviceLive.ShowLines = false;
            this.TreeViewDeviceLive.Size = new System.Drawing.Size(298, 218);
            this.TreeViewDeviceLive.TabIndex = 25;
            this.TreeViewDeviceLive.TabStop = false;
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "Node0Root.png");
            this.imageListTree.Images.SetKeyName(1, "Node1Group.png");
            this.imageListTree.Images.SetKeyName(2, "Node2Dvr.png");
            this.imageListTree.Images.SetKeyName(3, "Node3DvrOffline.png");
            this.imageListTree.Images.SetKeyName(4, "Node4Camera.png");
            this.imageListTree.Images.SetKeyName(5, "Node5CameraOffline.png");
            this.imageListTree.Images.SetKeyName(6, "Node6Selected.png");
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.groupBox4.Controls.Add(this.buttonLiveFull);
            this.groupBox4.Controls.Add(this.buttonLiveSnapshot);
            this.groupBox4.Controls.Add(this.buttonLiveSetup);
            this.groupBox4.Controls.Add(this.buttonCloseAll);
            this.groupBox4.Controls.Add(this.button9);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(0, 499);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(744, 66);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox4_Paint);
            // 
            // buttonLiveFull
            // 
            this.buttonLiveFull.BackColor = System.Drawing.Color.Transparent;
            this.buttonLiveFull.BackgroundImage = global::AlreVex.Properties.Resources.big_24;
            this.buttonLiveFull.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLiveFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLiveFull.FlatAppearance.BorderSize = 0;
            this.buttonLiveFull.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveFull.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveFull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLiveFull.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLiveFull.ForeColor = System.Drawing.Color.Black;
            this.buttonLiveFull.Location = new System.Drawing.Point(688, 20);
            this.buttonLiveFull.Name = "buttonLiveFull";
            this.buttonLiveFull.Size = new System.Drawing.Size(33, 36);
            this.buttonLiveFull.TabIndex = 45;
            this.toolTips.SetToolTip(this.buttonLiveFull, "全屏显示");
            this.buttonLiveFull.UseVisualStyleBackColor = false;
            this.buttonLiveFull.Click += new System.EventHandler(this.buttonLiveFull_Click);
            this.buttonLiveFull.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLiveFull_MouseDown);
            this.buttonLiveFull.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLiveFull_MouseUp);
            // 
            // buttonLiveSnapshot
            // 
            this.buttonLiveSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSnapshot.BackgroundImage = global::AlreVex.Properties.Resources.bt_05;
            this.buttonLiveSnapshot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLiveSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLiveSnapshot.FlatAppearance.BorderSize = 0;
            this.buttonLiveSnapshot.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSnapshot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLiveSnapshot.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLiveSnapshot.ForeColor = System.Drawing.Color.Black;
            this.buttonLiveSnapshot.Location = new System.Drawing.Point(646, 20);
            this.buttonLiveSnapshot.Name = "buttonLiveSnapshot";
            this.buttonLiveSnapshot.Size = new System.Drawing.Size(33, 36);
            this.buttonLiveSnapshot.TabIndex = 46;
            this.toolTips.SetToolTip(this.buttonLiveSnapshot, "截取画面");
            this.buttonLiveSnapshot.UseVisualStyleBackColor = false;
            this.buttonLiveSnapshot.Click += new System.EventHandler(this.buttonLiveSnapshot_Click);
            this.buttonLiveSnapshot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLiveSnapshot_MouseDown);
            this.buttonLiveSnapshot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLiveSnapshot_MouseUp);
            // 
            // buttonLiveSetup
            // 
            this.buttonLiveSetup.BackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSetup.BackgroundImage = global::AlreVex.Properties.Resources.bt_03;
            this.buttonLiveSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLiveSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLiveSetup.FlatAppearance.BorderSize = 0;
            this.buttonLiveSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLiveSetup.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLiveSetup.ForeColor = System.Drawing.Color.Black;
            this.buttonLiveSetup.Location = new System.Drawing.Point(596, 20);
            this.buttonLiveSetup.Name = "buttonLiveSetup";
            this.buttonLiveSetup.Size = new System.Drawing.Size(33, 36);
            this.buttonLiveSetup.TabIndex = 47;
            this.toolTips.SetToolTip(this.buttonLiveSetup, "设置截图存放路径");
            this.buttonLiveSetup.UseVisualStyleBackColor = false;
            this.buttonLiveSetup.Click += new System.EventHandler(this.buttonLiveSetup_Click);
            this.buttonLiveSetup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLiveSetup_MouseDown);
            this.buttonLiveSetup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLiveSetup_MouseUp);
            // 
            // buttonCloseAll
            // 
            this.buttonCloseAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAll.BackgroundImage = global::AlreVex.Properties.Resources.bt_07;
            this.buttonCloseAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCloseAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCloseAll.FlatAppearance.BorderSize = 0;
            this.buttonCloseAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCloseAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCloseAll.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCloseAll.ForeColor = System.Drawing.Color.Black;
            this.buttonCloseAll.Location = new System.Drawing.Point(548, 20);
            this.buttonCloseAll.Name = "buttonCloseAll";
            this.buttonCloseAll.Size = new System.Drawing.Size(33, 36);
            this.buttonCloseAll.TabIndex = 48;
            this.toolTips.SetToolTip(this.buttonCloseAll, "关闭所有视频");
            this.buttonCloseAll.UseVisualStyleBackColor = false;
            this.buttonCloseAll.Click += new System.EventHandler(this.buttonCloseAll_Click);
            this.buttonCloseAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCloseAll_MouseDown);
            this.buttonCloseAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonCloseAll_MouseUp);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BackgroundImage = global::AlreVex.Properties.Resources.bt_13;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(114, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(33, 36);
            this.button9.TabIndex = 49;
            this.toolTips.SetToolTip(this.button9, "9画面显示");
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Visible = false;
            this.button9.Click += new System.EventHandler(this.button3_Click);
            this.button9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button9_MouseDown);
            this.button9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button9_MouseUp);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = global::AlreVex.Properties.Resources.bt_11;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(67, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(33, 36);
            this.button4.TabIndex = 50;
            this.toolTips.SetToolTip(this.button4, "4画面显示");
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button2_Click);
            this.button4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button4_MouseDown);
            this.button4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button4_MouseUp);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::AlreVex.Properties.Resources.bt_09;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(20, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 36);
            this.button1.TabIndex = 51;
            this.toolTips.SetToolTip(this.button1, "单画面显示");
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox2.Controls.Add(this.buttonCtrlPan);
            this.groupBox2.Controls.Add(this.buttonDown);
            this.groupBox2.Controls.Add(this.buttonUp);
            this.groupBox2.Controls.Add(this.buttonScan);
            this.groupBox2.Controls.Add(this.buttonLeft);
            this.groupBox2.Controls.Add(this.buttonRight);
            this.groupBox2.Controls.Add(this.buttonIrisNarrow);
            this.groupBox2.Controls.Add(this.buttonIrisEnlarg);
            this.groupBox2.Controls.Add(this.buttonFocusNarrow);
            this.groupBox2.Controls.Add(this.buttonFocusEnlarg);
            this.groupBox2.Controls.Add(this.buttonIn);
            this.groupBox2.Controls.Add(this.buttonOut);
            this.groupBox2.Location = new System.Drawing.Point(750, 237);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 329);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // buttonCtrlPan
            // 
            this.buttonCtrlPan.BackColor = System.Drawing.Color.Transparent;
            this.buttonCtrlPan.BackgroundImage = global::AlreVex.Properties.Resources.title_up;
            this.buttonCtrlPan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCtrlPan.FlatAppearance.BorderSize = 0;
            this.buttonCtrlPan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCtrlPan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonCtrlPan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCtrlPan.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCtrlPan.ForeColor = System.Drawing.Color.White;
            this.buttonCtrlPan.Location = new System.Drawing.Point(99, -3);
            this.buttonCtrlPan.Name = "buttonCtrlPan";
            this.buttonCtrlPan.Size = new System.Drawing.Size(115, 16);
            this.buttonCtrlPan.TabIndex = 49;
            this.buttonCtrlPan.TabStop = false;
            this.buttonCtrlPan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCtrlPan.UseVisualStyleBackColor = false;
            this.buttonCtrlPan.Click += new System.EventHandler(this.buttonCtrlPan_Click);
            this.buttonCtrlPan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCtrlPan_MouseDown);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonDown.BackgroundImage = global::AlreVex.Properties.Resources.bt_down;
            this.buttonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonDown.FlatAppearance.BorderSize = 0;
            this.buttonDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDown.Location = new System.Drawing.Point(132, 193);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(56, 30);
            this.buttonDown.TabIndex = 2;
            this.buttonDown.TabStop = false;
            this.toolTips.SetToolTip(this.buttonDown, "云台下移");
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            this.buttonDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDown_MouseDown);
            this.buttonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonDown_MouseUp);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonUp.BackgroundImage = global::AlreVex.Properties.Resources.bt_up;
            this.buttonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonUp.FlatAppearance.BorderSize = 0;
            this.buttonUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUp.Location = new System.Drawing.Point(135, 91);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(53, 34);
            this.buttonUp.TabIndex = 1;
            this.buttonUp.TabStop = false;
            this.toolTips.SetToolTip(this.buttonUp, "云台上移");
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            this.buttonUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUp_MouseDown);
            this.buttonUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonUp_MouseUp);
            // 
            // buttonScan
            // 
            this.buttonScan.BackColor = System.Drawing.Color.Transparent;
            this.buttonScan.BackgroundImage = global::AlreVex.Properties.Resources.bt_scan;
            this.buttonScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonScan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonScan.FlatAppearance.BorderSize = 0;
            this.buttonScan.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonScan.Location = new System.Drawing.Point(139, 137);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(42, 42);
            this.buttonScan.TabIndex = 18;
            this.buttonScan.TabStop = false;
            this.toolTips.SetToolTip(this.buttonScan, "云台扫描");
            this.buttonScan.UseVisualStyleBackColor = false;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            this.buttonScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonScan_MouseDown);
            this.buttonScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonScan_MouseUp);
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.BackgroundImage = global::AlreVex.Properties.Resources.bt_left;
            this.buttonLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonLeft.FlatAppearance.BorderSize = 0;
            this.buttonLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLeft.Location = new System.Drawing.Point(97, 121);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(30, 65);
            this.buttonLeft.TabIndex = 3;
            this.buttonLeft.TabStop = false;
            this.toolTips.SetToolTip(this.buttonLeft, "云台左移");
            this.buttonLeft.UseVisualStyleBackColor = false;
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            this.buttonLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLeft_MouseDown);
            this.buttonLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLeft_MouseUp);
            // 
            // buttonRight
            // 
            this.buttonRight.BackColor = System.Drawing.Color.Transparent;
            this.buttonRight.BackgroundImage = global::AlreVex.Properties.Resources.bt_right;
            this.buttonRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonRight.FlatAppearance.BorderSize = 0;
            this.buttonRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRight.Location = new System.Drawing.Point(190, 127);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(31, 57);
            this.buttonRight.TabIndex = 4;
            this.buttonRight.TabStop = false;
            this.toolTips.SetToolTip(this.buttonRight, "云台右移");
            this.buttonRight.UseVisualStyleBackColor = false;
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            this.buttonRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRight_MouseDown);
            this.buttonRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRight_MouseUp);
            // 
            // buttonIrisNarrow
            // 
            this.buttonIrisNarrow.BackColor = System.Drawing.Color.Transparent;
            this.buttonIrisNarrow.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_10;
            this.buttonIrisNarrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonIrisNarrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIrisNarrow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonIrisNarrow.FlatAppearance.BorderSize = 0;
            this.buttonIrisNarrow.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisNarrow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisNarrow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisNarrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIrisNarrow.Location = new System.Drawing.Point(230, 225);
            this.buttonIrisNarrow.Name = "buttonIrisNarrow";
            this.buttonIrisNarrow.Size = new System.Drawing.Size(60, 36);
            this.buttonIrisNarrow.TabIndex = 28;
            this.buttonIrisNarrow.TabStop = false;
            this.toolTips.SetToolTip(this.buttonIrisNarrow, "缩小光圈");
            this.buttonIrisNarrow.UseVisualStyleBackColor = false;
            this.buttonIrisNarrow.Click += new System.EventHandler(this.buttonIrisNarrow_Click);
            this.buttonIrisNarrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonIrisNarrow_MouseDown);
            this.buttonIrisNarrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonIrisNarrow_MouseUp);
            // 
            // buttonIrisEnlarg
            // 
            this.buttonIrisEnlarg.BackColor = System.Drawing.Color.Transparent;
            this.buttonIrisEnlarg.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_13;
            this.buttonIrisEnlarg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonIrisEnlarg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIrisEnlarg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonIrisEnlarg.FlatAppearance.BorderSize = 0;
            this.buttonIrisEnlarg.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisEnlarg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisEnlarg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonIrisEnlarg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIrisEnlarg.Location = new System.Drawing.Point(31, 225);
            this.buttonIrisEnlarg.Name = "buttonIrisEnlarg";
            this.buttonIrisEnlarg.Size = new System.Drawing.Size(60, 36);
            this.buttonIrisEnlarg.TabIndex = 29;
            this.buttonIrisEnlarg.TabStop = false;
            this.toolTips.SetToolTip(this.buttonIrisEnlarg, "放大光圈");
            this.buttonIrisEnlarg.UseVisualStyleBackColor = false;
            this.buttonIrisEnlarg.Click += new System.EventHandler(this.buttonIrisEnlarg_Click);
            this.buttonIrisEnlarg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonIrisEnlarg_MouseDown);
            this.buttonIrisEnlarg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonIrisEnlarg_MouseUp);
            // 
            // buttonFocusNarrow
            // 
            this.buttonFocusNarrow.BackColor = System.Drawing.Color.Transparent;
            this.buttonFocusNarrow.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_19;
            this.buttonFocusNarrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFocusNarrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFocusNarrow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonFocusNarrow.FlatAppearance.BorderSize = 0;
            this.buttonFocusNarrow.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusNarrow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusNarrow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusNarrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFocusNarrow.Location = new System.Drawing.Point(242, 143);
            this.buttonFocusNarrow.Name = "buttonFocusNarrow";
            this.buttonFocusNarrow.Size = new System.Drawing.Size(60, 36);
            this.buttonFocusNarrow.TabIndex = 30;
            this.buttonFocusNarrow.TabStop = false;
            this.toolTips.SetToolTip(this.buttonFocusNarrow, "缩小焦距");
            this.buttonFocusNarrow.UseVisualStyleBackColor = false;
            this.buttonFocusNarrow.Click += new System.EventHandler(this.buttonFocusNarrow_Click);
            this.buttonFocusNarrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNarrow_MouseDown);
            this.buttonFocusNarrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNarrow_MouseUp);
            // 
            // buttonFocusEnlarg
            // 
            this.buttonFocusEnlarg.BackColor = System.Drawing.Color.Transparent;
            this.buttonFocusEnlarg.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_18;
            this.buttonFocusEnlarg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFocusEnlarg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFocusEnlarg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonFocusEnlarg.FlatAppearance.BorderSize = 0;
            this.buttonFocusEnlarg.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusEnlarg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusEnlarg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonFocusEnlarg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFocusEnlarg.Location = new System.Drawing.Point(6, 143);
            this.buttonFocusEnlarg.Name = "buttonFocusEnlarg";
            this.buttonFocusEnlarg.Size = new System.Drawing.Size(60, 36);
            this.buttonFocusEnlarg.TabIndex = 31;
            this.buttonFocusEnlarg.TabStop = false;
            this.toolTips.SetToolTip(this.buttonFocusEnlarg, "放大焦距");
            this.buttonFocusEnlarg.UseVisualStyleBackColor = false;
            this.buttonFocusEnlarg.Click += new System.EventHandler(this.buttonFocusEnlarg_Click);
            this.buttonFocusEnlarg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusEnlarg_MouseDown);
            this.buttonFocusEnlarg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocusEnlarg_MouseUp);
            // 
            // buttonIn
            // 
            this.buttonIn.BackColor = System.Drawing.Color.Transparent;
            this.buttonIn.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_03;
            this.buttonIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonIn.FlatAppearance.BorderSize = 0;
            this.buttonIn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIn.Location = new System.Drawing.Point(20, 61);
            this.buttonIn.Name = "buttonIn";
            this.buttonIn.Size = new System.Drawing.Size(60, 36);
            this.buttonIn.TabIndex = 32;
            this.buttonIn.TabStop = false;
            this.buttonIn.Tag = "";
            this.toolTips.SetToolTip(this.buttonIn, "放大图像");
            this.buttonIn.UseVisualStyleBackColor = false;
            this.buttonIn.Click += new System.EventHandler(this.buttonIn_Click);
            this.buttonIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonIn_MouseDown);
            this.buttonIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonIn_MouseUp);
            // 
            // buttonOut
            // 
            this.buttonOut.BackColor = System.Drawing.Color.Transparent;
            this.buttonOut.BackgroundImage = global::AlreVex.Properties.Resources.jk_bt_05;
            this.buttonOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOut.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.buttonOut.FlatAppearance.BorderSize = 0;
            this.buttonOut.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOut.Location = new System.Drawing.Point(230, 61);
            this.buttonOut.Name = "buttonOut";
            this.buttonOut.Size = new System.Drawing.Size(60, 36);
            this.buttonOut.TabIndex = 33;
            this.buttonOut.TabStop = false;
            this.buttonOut.Tag = "缩小";
            this.toolTips.SetToolTip(this.buttonOut, "缩小图像");
            this.buttonOut.UseVisualStyleBackColor = false;
            this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
            this.buttonOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOut_MouseDown);
            this.buttonOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOut_MouseUp);
            // 
            // tabPagePlayback
            // 
            this.tabPagePlayback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.tabPagePlayback.Controls.Add(this.groupBox13);
            this.tabPagePlayback.Controls.Add(this.groupBox11);
            this.tabPagePlayback.Controls.Add(this.groupBox14);
            this.tabPagePlayback.Controls.Add(this.groupBox12);
            this.tabPagePlayback.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPagePlayback.Location = new System.Drawing.Point(4, 24);
            this.tabPagePlayback.Name = "tabPagePlayback";
            this.tabPagePlayback.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlayback.Size = new System.Drawing.Size(1066, 577);
            this.tabPagePlayback.TabIndex = 52;
            this.tabPagePlayback.Text = "录像";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.groupBox13.Controls.Add(this.VideoPanelPalyback);
            this.groupBox13.Location = new System.Drawing.Point(0, 0);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(745, 495);
            this.groupBox13.TabIndex = 59;
            this.groupBox13.TabStop = false;
            this.groupBox13.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox13_Paint);
            // 
            // VideoPanelPalyback
            // 
            this.VideoPanelPalyback.AllowDrop = true;
            this.VideoPanelPalyback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(89)))), ((int)(((byte)(96)))));
            this.VideoPanelPalyback.Location = new System.Drawing.Point(5, 10);
            this.VideoPanelPalyback.Name = "VideoPanelPalyback";
            this.VideoPanelPalyback.Size = new System.Drawing.Size(734, 479);
            this.VideoPanelPalyback.TabIndex = 60;
            this.VideoPanelPalyback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelVideoLive_MouseDown);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.TreeViewDevicePalyback);
            this.groupBox11.Location = new System.Drawing.Point(751, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(308, 233);
            this.groupBox11.TabIndex = 53;
            this.groupBox11.TabStop = false;
            this.groupBox11.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox11_Paint);
            // 
            // TreeViewDevicePalyback
            // 
            this.TreeViewDevicePalyback.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.TreeViewDevicePalyback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.TreeViewDevicePalyback.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TreeViewDevicePalyback.CausesValidation = false;
            this.TreeViewDevicePalyback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TreeViewDevicePalyback.ForeColor = System.Drawing.Color.White;
            this.TreeViewDevicePalyback.HideSelection = false;
            this.TreeViewDevicePalyback.ImageIndex = 0;
            this.TreeViewDevicePalyback.ImageList = this.imageListTree;
            this.TreeViewDevicePalyback.ItemHeight = 30;
            this.TreeViewDevicePalyback.LineColor = System.Drawing.Color.WhiteSmoke;
            this.TreeViewDevicePalyback.Location = new System.Drawing.Point(7, 9);
            this.TreeViewDevicePalyback.Name = "TreeViewDevicePalyback";
            this.TreeViewDevicePalyback.SelectedImageIndex = 6;
            this.TreeViewDevicePalyback.ShowLines = false;
            this.TreeViewDevicePalyback.Size = new System.Drawing.Size(298, 213);
            this.TreeViewDevicePalyback.TabIndex = 54;
            this.TreeViewDevicePalyback.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.buttonPlaybackFull);
            this.groupBox14.Controls.Add(this.buttonPlaybackSnapshot);
            this.groupBox14.Controls.Add(this.buttonNormal);
            this.groupBox14.Controls.Add(this.buttonSlow);
            this.groupBox14.Controls.Add(this.buttonFast);
            this.groupBox14.Location = new System.Drawing.Point(0, 498);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(745, 66);
            this.groupBox14.TabIndex = 61;
            this.groupBox14.TabStop = false;
            this.groupBox14.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox14_Paint);
            // 
            // buttonPlaybackFull
            // 
            this.buttonPlaybackFull.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackFull.BackgroundImage = global::AlreVex.Properties.Resources.big_24;
            this.buttonPlaybackFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlaybackFull.FlatAppearance.BorderSize = 0;
            this.buttonPlaybackFull.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackFull.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackFull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlaybackFull.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonPlaybackFull.ForeColor = System.Drawing.Color.Black;
            this.buttonPlaybackFull.Location = new System.Drawing.Point(540, 20);
            this.buttonPlaybackFull.Name = "buttonPlaybackFull";
            this.buttonPlaybackFull.Size = new System.Drawing.Size(33, 36);
            this.buttonPlaybackFull.TabIndex = 62;
            this.toolTips.SetToolTip(this.buttonPlaybackFull, "全屏显示");
            this.buttonPlaybackFull.UseVisualStyleBackColor = false;
            this.buttonPlaybackFull.Click += new System.EventHandler(this.buttonPlaybackFull_Click);
            this.buttonPlaybackFull.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackFull_MouseDown);
            this.buttonPlaybackFull.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackFull_MouseUp);
            // 
            // buttonPlaybackSnapshot
            // 
            this.buttonPlaybackSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackSnapshot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPlaybackSnapshot.BackgroundImage")));
            this.buttonPlaybackSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlaybackSnapshot.FlatAppearance.BorderSize = 0;
            this.buttonPlaybackSnapshot.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackSnapshot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlaybackSnapshot.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonPlaybackSnapshot.ForeColor = System.Drawing.Color.Black;
            this.buttonPlaybackSnapshot.Location = new System.Drawing.Point(440, 20);
            this.buttonPlaybackSnapshot.Name = "buttonPlaybackSnapshot";
            this.buttonPlaybackSnapshot.Size = new System.Drawing.Size(33, 36);
            this.buttonPlaybackSnapshot.TabIndex = 64;
            this.toolTips.SetToolTip(this.buttonPlaybackSnapshot, "截取画面");
            this.buttonPlaybackSnapshot.UseVisualStyleBackColor = false;
            this.buttonPlaybackSnapshot.Click += new System.EventHandler(this.buttonPlaybackSnapshot_Click);
            this.buttonPlaybackSnapshot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackSnapshot_MouseDown);
            this.buttonPlaybackSnapshot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackSnapshot_MouseUp);
            // 
            // buttonNormal
            // 
            this.buttonNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNormal.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonNormal.Location = new System.Drawing.Point(365, 26);
            this.buttonNormal.Name = "buttonNormal";
            this.buttonNormal.Size = new System.Drawing.Size(40, 23);
            this.buttonNormal.TabIndex = 21;
            this.buttonNormal.Text = "正常";
            this.buttonNormal.UseVisualStyleBackColor = true;
            this.buttonNormal.Visible = false;
            this.buttonNormal.Click += new System.EventHandler(this.buttonNormal_Click);
            // 
            // buttonSlow
            // 
            this.buttonSlow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSlow.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSlow.Location = new System.Drawing.Point(324, 26);
            this.buttonSlow.Name = "buttonSlow";
            this.buttonSlow.Size = new System.Drawing.Size(40, 23);
            this.buttonSlow.TabIndex = 20;
            this.buttonSlow.Text = "慢";
            this.buttonSlow.UseVisualStyleBackColor = true;
            this.buttonSlow.Visible = false;
            this.buttonSlow.Click += new System.EventHandler(this.buttonSlow_Click);
            // 
            // buttonFast
            // 
            this.buttonFast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFast.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonFast.Location = new System.Drawing.Point(279, 26);
            this.buttonFast.Name = "buttonFast";
            this.buttonFast.Size = new System.Drawing.Size(40, 23);
            this.buttonFast.TabIndex = 19;
            this.buttonFast.Text = "快";
            this.buttonFast.UseVisualStyleBackColor = true;
            this.buttonFast.Visible = false;
            this.buttonFast.Click += new System.EventHandler(this.buttonFast_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.listBoxRecords);
            this.groupBox12.Controls.Add(this.buttonPlaybackClose);
            this.groupBox12.Controls.Add(this.dateTimePickerDate);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.radioButtonServer);
            this.groupBox12.Controls.Add(this.radioButtonDevice);
            this.groupBox12.Controls.Add(this.textBoxSelected);
            this.groupBox12.Controls.Add(this.buttonReplay);
            this.groupBox12.Controls.Add(this.buttonQuerry);
            this.groupBox12.Location = new System.Drawing.Point(751, 236);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(308, 329);
            this.groupBox12.TabIndex = 55;
            this.groupBox12.TabStop = false;
            this.groupBox12.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox12_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(35, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "设备：";
            // 
            // listBoxRecords
            // 
            this.listBoxRecords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.listBoxRecords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listBoxRecords.ForeColor = System.Drawing.Color.White;
            this.listBoxRecords.FormattingEnabled = true;
            this.listBoxRecords.ItemHeight = 15;
            this.listBoxRecords.Location = new System.Drawing.Point(115, 83);
            this.listBoxRecords.Name = "listBoxRecords";
            this.listBoxRecords.Size = new System.Drawing.Size(185, 229);
            this.listBoxRecords.TabIndex = 12;
            // 
            // buttonPlaybackClose
            // 
            this.buttonPlaybackClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackClose.BackgroundImage = global::AlreVex.Properties.Resources.close;
            this.buttonPlaybackClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlaybackClose.FlatAppearance.BorderSize = 0;
            this.buttonPlaybackClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlaybackClose.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonPlaybackClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(213)))), ((int)(((byte)(214)))));
            this.buttonPlaybackClose.Location = new System.Drawing.Point(10, 275);
            this.buttonPlaybackClose.Name = "buttonPlaybackClose";
            this.buttonPlaybackClose.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.buttonPlaybackClose.Size = new System.Drawing.Size(91, 39);
            this.buttonPlaybackClose.TabIndex = 63;
            this.buttonPlaybackClose.Text = "关 闭";
            this.toolTips.SetToolTip(this.buttonPlaybackClose, "停止播放");
            this.buttonPlaybackClose.UseVisualStyleBackColor = false;
            this.buttonPlaybackClose.Click += new System.EventHandler(this.buttonPlaybackClose_Click);
            this.buttonPlaybackClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackClose_MouseDown);
            this.buttonPlaybackClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPlaybackClose_MouseUp);
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.CalendarForeColor = System.Drawing.Color.White;
            this.dateTimePickerDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.dateTimePickerDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.dateTimePickerDate.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dateTimePickerDate.CalendarTrailingForeColor = System.Drawing.Color.White;
            this.dateTimePickerDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateTimePickerDate.Location = new System.Drawing.Point(114, 52);
            this.dateTimePickerDate.MaxDate = new System.DateTime(2048, 12, 31, 0, 0, 0, 0);
            this.dateTimePickerDate.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(185, 21);
            this.dateTimePickerDate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(35, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "日期：";
            // 
            // radioButtonServer
            // 
            this.radioButtonServer.AutoSize = true;
            this.radioButtonServer.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonServer.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonServer.ForeColor = System.Drawing.Color.White;
            this.radioButtonServer.Location = new System.Drawing.Point(20, 134);
            this.radioButtonServer.Name = "radioButtonServer";
            this.radioButtonServer.Size = new System.Drawing.Size(55, 24);
            this.radioButtonServer.TabIndex = 56;
            this.radioButtonServer.Text = "平台";
            this.radioButtonServer.UseVisualStyleBackColor = false;
            // 
            // radioButtonDevice
            // 
            this.radioButtonDevice.AutoSize = true;
            this.radioButtonDevice.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonDevice.Checked = true;
            this.radioButtonDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonDevice.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonDevice.ForeColor = System.Drawing.Color.White;
            this.radioButtonDevice.Location = new System.Drawing.Point(20, 105);
            this.radioButtonDevice.Name = "radioButtonDevice";
            this.radioButtonDevice.Size = new System.Drawing.Size(55, 24);
            this.radioButtonDevice.TabIndex = 57;
            this.radioButtonDevice.TabStop = true;
            this.radioButtonDevice.Text = "设备";
            this.radioButtonDevice.UseVisualStyleBackColor = false;
            // 
            // textBoxSelected
            // 
            this.textBoxSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(78)))), ((int)(((byte)(84)))));
            this.textBoxSelected.ForeColor = System.Drawing.Color.White;
            this.textBoxSelected.Location = new System.Drawing.Point(114, 17);
            this.textBoxSelected.Multiline = true;
            this.textBoxSelected.Name = "textBoxSelected";
            this.textBoxSelected.ReadOnly = true;
            this.textBoxSelected.Size = new System.Drawing.Size(185, 24);
            this.textBoxSelected.TabIndex = 58;
            // 
            // buttonReplay
            // 
            this.buttonReplay.BackColor = System.Drawing.Color.Transparent;
            this.buttonReplay.BackgroundImage = global::AlreVex.Properties.Resources.bf;
            this.buttonReplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReplay.FlatAppearance.BorderSize = 0;
            this.buttonReplay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonReplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonReplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReplay.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(213)))), ((int)(((byte)(214)))));
            this.buttonReplay.Location = new System.Drawing.Point(10, 230);
            this.buttonReplay.Name = "buttonReplay";
            this.buttonReplay.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.buttonReplay.Size = new System.Drawing.Size(91, 39);
            this.buttonReplay.TabIndex = 13;
            this.buttonReplay.Text = "播 放";
            this.toolTips.SetToolTip(this.buttonReplay, "播放录像");
            this.buttonReplay.UseVisualStyleBackColor = false;
            this.buttonReplay.Click += new System.EventHandler(this.buttonReplay_Click);
            this.buttonReplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReplay_MouseDown);
            this.buttonReplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonReplay_MouseUp);
            // 
            // buttonQuerry
            // 
            this.buttonQuerry.BackColor = System.Drawing.Color.Transparent;
            this.buttonQuerry.BackgroundImage = global::AlreVex.Properties.Resources.ss;
            this.buttonQuerry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonQuerry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuerry.FlatAppearance.BorderSize = 0;
            this.buttonQuerry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonQuerry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonQuerry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuerry.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonQuerry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(213)))), ((int)(((byte)(214)))));
            this.buttonQuerry.Location = new System.Drawing.Point(10, 185);
            this.buttonQuerry.Name = "buttonQuerry";
            this.buttonQuerry.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            this.buttonQuerry.Size = new System.Drawing.Size(91, 39);
            this.buttonQuerry.TabIndex = 14;
            this.buttonQuerry.Text = "搜 索";
            this.toolTips.SetToolTip(this.buttonQuerry, "查询录像");
            this.buttonQuerry.UseVisualStyleBackColor = false;
            this.buttonQuerry.Click += new System.EventHandler(this.buttonQuerry_Click);
            this.buttonQuerry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonQuerry_MouseDown);
            this.buttonQuerry.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonQuerry_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tabControlVideo);
            this.panel1.Location = new System.Drawing.Point(2, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1064, 569);
            this.panel1.TabIndex = 45;
            // 
            // contextMenuStripOpen
            // 
            this.contextMenuStripOpen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen});
            this.contextMenuStripOpen.Name = "contextMenuStripOpen";
            this.contextMenuStripOpen.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemOpen.Text = "打开";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // contextMenuStripRefresh
            // 
            this.contextMenuStripRefresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefresh});
            this.contextMenuStripRefresh.Name = "contextMenuStripRefresh";
            this.contextMenuStripRefresh.Size = new System.Drawing.Size(153, 48);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemRefresh.Text = "刷新";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // contextMenuStripExitFull
            // 
            this.contextMenuStripExitFull.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExitFull});
            this.contextMenuStripExitFull.Name = "contextMenuStripRefresh";
            this.contextMenuStripExitFull.Size = new System.Drawing.Size(125, 26);
            // 
            // toolStripMenuItemExitFull
            // 
            this.toolStripMenuItemExitFull.Name = "toolStripMenuItemExitFull";
            this.toolStripMenuItemExitFull.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemExitFull.Text = "退出全屏";
            this.toolStripMenuItemExitFull.Click += new System.EventHandler(this.toolStripMenuItemExitFull_Click);
            // 
            // btnTabPlayback
            // 
            this.btnTabPlayback.BackgroundImage = global::AlreVex.Properties.Resources.film;
            this.btnTabPlayback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTabPlayback.FlatAppearance.BorderSize = 0;
            this.btnTabPlayback.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTabPlayback.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTabPlayback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTabPlayback.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTabPlayback.ForeColor = System.Drawing.Color.White;
            this.btnTabPlayback.Location = new System.Drawing.Point(119, 0);
            this.btnTabPlayback.Name = "btnTabPlayback";
            this.btnTabPlayback.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnTabPlayback.Size = new System.Drawing.Size(115, 46);
            this.btnTabPlayback.TabIndex = 0;
            this.btnTabPlayback.Text = "       录  像";
            this.btnTabPlayback.UseVisualStyleBackColor = true;
            this.btnTabPlayback.Click += new System.EventHandler(this.btnTabPlayback_Click);
            this.btnTabPlayback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTabPlayback_MouseDown);
            // 
            // btnTabLive
            // 
            this.btnTabLive.BackgroundImage = global::AlreVex.Properties.Resources.play_down;
            this.btnTabLive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTabLive.FlatAppearance.BorderSize = 0;
            this.btnTabLive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTabLive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTabLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTabLive.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTabLive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(171)))), ((int)(((byte)(214)))));
            this.btnTabLive.Location = new System.Drawing.Point(0, 0);
            this.btnTabLive.Margin = new System.Windows.Forms.Padding(0);
            this.btnTabLive.Name = "btnTabLive";
            this.btnTabLive.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnTabLive.Size = new System.Drawing.Size(115, 46);
            this.btnTabLive.TabIndex = 45;
            this.btnTabLive.Text = "      实  时";
            this.btnTabLive.UseVisualStyleBackColor = true;
            this.btnTabLive.Click += new System.EventHandler(this.btnTabLive_Click);
            this.btnTabLive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTabLive_MouseDown);
            // 
            // MyActiveX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnTabPlayback);
            this.Controls.Add(this.btnTabLive);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MyActiveX";
            this.Size = new System.Drawing.Size(907, 508);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.tabControlVideo.ResumeLayout(false);
            this.tabPageLive.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPagePlayback.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStripOpen.ResumeLayout(false);
            this.contextMenuStripRefresh.ResumeLayout(false);
            this.contextMenuStripExitFull.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CtlTreeViewDevice TreeViewDeviceLive;
        private CtlVideoPanel PanelVideoLive1;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Button buttonRight;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listBoxRecords;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Button buttonOut;
        private System.Windows.Forms.TabControl tabControlVideo;
        private System.Windows.Forms.TabPage tabPageLive;
        private System.Windows.Forms.Button buttonIn;
        private System.Windows.Forms.TabPage tabPagePlayback;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button1;
        private CtlVideoPanel VideoPanelPalyback;
        private CtlTreeViewDevice TreeViewDevicePalyback;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButtonServer;
        private System.Windows.Forms.RadioButton radioButtonDevice;
        private System.Windows.Forms.ImageList imageListTree;
        private CtlVideoPanel PanelVideoLive8;
        private CtlVideoPanel PanelVideoLive9;
        private CtlVideoPanel PanelVideoLive7;
        private CtlVideoPanel PanelVideoLive5;
        private CtlVideoPanel PanelVideoLive3;
        private CtlVideoPanel PanelVideoLive6;
        private CtlVideoPanel PanelVideoLive4;
        private CtlVideoPanel PanelVideoLive2;
        private System.Windows.Forms.Button buttonCloseAll;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
        private System.Windows.Forms.Button buttonLiveSetup;
        private System.Windows.Forms.Button buttonLiveSnapshot;
        private System.Windows.Forms.Button buttonLiveFull;
        private System.Windows.Forms.Button buttonIrisNarrow;
        private System.Windows.Forms.Button buttonIrisEnlarg;
        private System.Windows.Forms.Button buttonFocusNarrow;
        private System.Windows.Forms.Button buttonFocusEnlarg;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripExitFull;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExitFull;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.TextBox textBoxSelected;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button buttonPlaybackFull;
        private System.Windows.Forms.Button buttonPlaybackClose;
        private System.Windows.Forms.Button buttonPlaybackSnapshot;
        private System.Windows.Forms.Button buttonNormal;
        private System.Windows.Forms.Button buttonSlow;
        private System.Windows.Forms.Button buttonFast;
        private System.Windows.Forms.Button buttonQuerry;
        private System.Windows.Forms.Button buttonReplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCtrlPan;
        private System.Windows.Forms.Button btnTabLive;
        private System.Windows.Forms.Button btnTabPlayback;
        private System.Windows.Forms.Panel panel1;
    }
}

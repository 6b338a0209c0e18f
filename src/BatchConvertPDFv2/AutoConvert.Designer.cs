namespace BatchConvertPDFv2
{
    partial class AutoConvert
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoConvert));
            this.tsrAddFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsrSelFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsrSelFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsrActiveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsrAllActiveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelFile = new System.Windows.Forms.ToolStripButton();
            this.btnClearFile = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSubFolder = new System.Windows.Forms.CheckBox();
            this.linkLblSelNewPath = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpTransFormat = new System.Windows.Forms.GroupBox();
            this.txtDIY = new System.Windows.Forms.TextBox();
            this.chkDIY = new System.Windows.Forms.CheckBox();
            this.chkSTEP = new System.Windows.Forms.CheckBox();
            this.chkIGS = new System.Windows.Forms.CheckBox();
            this.chkDXF = new System.Windows.Forms.CheckBox();
            this.chkJPG = new System.Windows.Forms.CheckBox();
            this.chkSTL = new System.Windows.Forms.CheckBox();
            this.chkDWG = new System.Windows.Forms.CheckBox();
            this.chkPNG = new System.Windows.Forms.CheckBox();
            this.chk3DPDF = new System.Windows.Forms.CheckBox();
            this.chkPDF = new System.Windows.Forms.CheckBox();
            this.grpFormat = new System.Windows.Forms.GroupBox();
            this.chkSldasm = new System.Windows.Forms.CheckBox();
            this.chkSldprt = new System.Windows.Forms.CheckBox();
            this.chkSlddrw = new System.Windows.Forms.CheckBox();
            this.chkCoverageColor = new System.Windows.Forms.CheckBox();
            this.chkOutput = new System.Windows.Forms.CheckBox();
            this.chkCover = new System.Windows.Forms.CheckBox();
            this.chkHideType = new System.Windows.Forms.CheckBox();
            this.chkLineColor = new System.Windows.Forms.CheckBox();
            this.dgvFileList = new System.Windows.Forms.DataGridView();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Success = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prgTrans = new System.Windows.Forms.ProgressBar();
            this.tipChk = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpTransFormat.SuspendLayout();
            this.grpFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsrAddFile
            // 
            this.tsrAddFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsrSelFile,
            this.tsrSelFolder,
            this.tsrActiveFile,
            this.tsrAllActiveFile});
            this.tsrAddFile.Image = global::BatchConvertPDFv2.Properties.Resources.add;
            this.tsrAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsrAddFile.Name = "tsrAddFile";
            this.tsrAddFile.Size = new System.Drawing.Size(85, 22);
            this.tsrAddFile.Text = "添加文件";
            this.tsrAddFile.MouseEnter += new System.EventHandler(this.tsrAddFile_MouseEnter);
            // 
            // tsrSelFile
            // 
            this.tsrSelFile.Image = global::BatchConvertPDFv2.Properties.Resources.file;
            this.tsrSelFile.Name = "tsrSelFile";
            this.tsrSelFile.Size = new System.Drawing.Size(167, 22);
            this.tsrSelFile.Text = "查找文件";
            this.tsrSelFile.Click += new System.EventHandler(this.tsrSelFile_Click);
            // 
            // tsrSelFolder
            // 
            this.tsrSelFolder.Image = global::BatchConvertPDFv2.Properties.Resources.folder_open;
            this.tsrSelFolder.Name = "tsrSelFolder";
            this.tsrSelFolder.Size = new System.Drawing.Size(167, 22);
            this.tsrSelFolder.Text = "查找目录";
            this.tsrSelFolder.Click += new System.EventHandler(this.tsrSelFolder_Click);
            // 
            // tsrActiveFile
            // 
            this.tsrActiveFile.Image = global::BatchConvertPDFv2.Properties.Resources.sw;
            this.tsrActiveFile.Name = "tsrActiveFile";
            this.tsrActiveFile.Size = new System.Drawing.Size(167, 22);
            this.tsrActiveFile.Text = "当前SW中的文件";
            this.tsrActiveFile.Click += new System.EventHandler(this.tsrActiveFile_Click);
            // 
            // tsrAllActiveFile
            // 
            this.tsrAllActiveFile.Image = global::BatchConvertPDFv2.Properties.Resources.sw;
            this.tsrAllActiveFile.Name = "tsrAllActiveFile";
            this.tsrAllActiveFile.Size = new System.Drawing.Size(167, 22);
            this.tsrAllActiveFile.Text = "所有打开的文件";
            this.tsrAllActiveFile.Click += new System.EventHandler(this.tsrAllActiveFile_Click);
            // 
            // btnDelFile
            // 
            this.btnDelFile.AutoToolTip = false;
            this.btnDelFile.Image = global::BatchConvertPDFv2.Properties.Resources.delete;
            this.btnDelFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelFile.Name = "btnDelFile";
            this.btnDelFile.Size = new System.Drawing.Size(64, 22);
            this.btnDelFile.Text = "删除项";
            this.btnDelFile.Click += new System.EventHandler(this.btnDelFile_Click);
            // 
            // btnClearFile
            // 
            this.btnClearFile.AutoToolTip = false;
            this.btnClearFile.Image = global::BatchConvertPDFv2.Properties.Resources.delete2;
            this.btnClearFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClearFile.Name = "btnClearFile";
            this.btnClearFile.Size = new System.Drawing.Size(64, 22);
            this.btnClearFile.Text = "清空项";
            this.btnClearFile.Click += new System.EventHandler(this.btnClearFile_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsrAddFile,
            this.btnDelFile,
            this.btnClearFile,
            this.btnHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(638, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::BatchConvertPDFv2.Properties.Resources.file_extension_pdf;
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(98, 22);
            this.btnHelp.Text = "PDF帮助文档";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.chkSubFolder);
            this.panel1.Controls.Add(this.linkLblSelNewPath);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.grpTransFormat);
            this.panel1.Controls.Add(this.grpFormat);
            this.panel1.Controls.Add(this.chkCoverageColor);
            this.panel1.Controls.Add(this.chkOutput);
            this.panel1.Controls.Add(this.chkCover);
            this.panel1.Controls.Add(this.chkHideType);
            this.panel1.Controls.Add(this.chkLineColor);
            this.panel1.Location = new System.Drawing.Point(0, 218);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 207);
            this.panel1.TabIndex = 2;
            // 
            // chkSubFolder
            // 
            this.chkSubFolder.AutoSize = true;
            this.chkSubFolder.BackColor = System.Drawing.SystemColors.Control;
            this.chkSubFolder.ForeColor = System.Drawing.Color.Blue;
            this.chkSubFolder.Location = new System.Drawing.Point(13, 26);
            this.chkSubFolder.Name = "chkSubFolder";
            this.chkSubFolder.Size = new System.Drawing.Size(108, 16);
            this.chkSubFolder.TabIndex = 23;
            this.chkSubFolder.Text = "创建子目录存储";
            this.chkSubFolder.UseVisualStyleBackColor = false;
            this.chkSubFolder.Visible = false;
            // 
            // linkLblSelNewPath
            // 
            this.linkLblSelNewPath.AutoSize = true;
            this.linkLblSelNewPath.Font = new System.Drawing.Font("宋体", 11F);
            this.linkLblSelNewPath.Location = new System.Drawing.Point(9, 2);
            this.linkLblSelNewPath.Name = "linkLblSelNewPath";
            this.linkLblSelNewPath.Size = new System.Drawing.Size(142, 15);
            this.linkLblSelNewPath.TabIndex = 22;
            this.linkLblSelNewPath.TabStop = true;
            this.linkLblSelNewPath.Text = "保存路径：原始路径";
            this.linkLblSelNewPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSelNewPath_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(515, 169);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 28);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "开始转换";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpTransFormat
            // 
            this.grpTransFormat.Controls.Add(this.txtDIY);
            this.grpTransFormat.Controls.Add(this.chkDIY);
            this.grpTransFormat.Controls.Add(this.chkSTEP);
            this.grpTransFormat.Controls.Add(this.chkIGS);
            this.grpTransFormat.Controls.Add(this.chkDXF);
            this.grpTransFormat.Controls.Add(this.chkJPG);
            this.grpTransFormat.Controls.Add(this.chkSTL);
            this.grpTransFormat.Controls.Add(this.chkDWG);
            this.grpTransFormat.Controls.Add(this.chkPNG);
            this.grpTransFormat.Controls.Add(this.chk3DPDF);
            this.grpTransFormat.Controls.Add(this.chkPDF);
            this.grpTransFormat.Location = new System.Drawing.Point(162, 84);
            this.grpTransFormat.Name = "grpTransFormat";
            this.grpTransFormat.Size = new System.Drawing.Size(329, 114);
            this.grpTransFormat.TabIndex = 19;
            this.grpTransFormat.TabStop = false;
            this.grpTransFormat.Text = "转换后的格式";
            // 
            // txtDIY
            // 
            this.txtDIY.Location = new System.Drawing.Point(246, 82);
            this.txtDIY.Name = "txtDIY";
            this.txtDIY.Size = new System.Drawing.Size(60, 21);
            this.txtDIY.TabIndex = 10;
            this.txtDIY.Text = ".U3D";
            // 
            // chkDIY
            // 
            this.chkDIY.AutoSize = true;
            this.chkDIY.Location = new System.Drawing.Point(246, 55);
            this.chkDIY.Name = "chkDIY";
            this.chkDIY.Size = new System.Drawing.Size(60, 16);
            this.chkDIY.TabIndex = 9;
            this.chkDIY.Text = "自定义";
            this.chkDIY.UseVisualStyleBackColor = true;
            // 
            // chkSTEP
            // 
            this.chkSTEP.AutoSize = true;
            this.chkSTEP.Location = new System.Drawing.Point(165, 81);
            this.chkSTEP.Name = "chkSTEP";
            this.chkSTEP.Size = new System.Drawing.Size(54, 16);
            this.chkSTEP.TabIndex = 8;
            this.chkSTEP.Text = ".STEP";
            this.chkSTEP.UseVisualStyleBackColor = true;
            // 
            // chkIGS
            // 
            this.chkIGS.AutoSize = true;
            this.chkIGS.Location = new System.Drawing.Point(165, 55);
            this.chkIGS.Name = "chkIGS";
            this.chkIGS.Size = new System.Drawing.Size(48, 16);
            this.chkIGS.TabIndex = 7;
            this.chkIGS.Text = ".IGS";
            this.chkIGS.UseVisualStyleBackColor = true;
            // 
            // chkDXF
            // 
            this.chkDXF.AutoSize = true;
            this.chkDXF.Location = new System.Drawing.Point(87, 81);
            this.chkDXF.Name = "chkDXF";
            this.chkDXF.Size = new System.Drawing.Size(48, 16);
            this.chkDXF.TabIndex = 6;
            this.chkDXF.Text = ".DXF";
            this.chkDXF.UseVisualStyleBackColor = true;
            // 
            // chkJPG
            // 
            this.chkJPG.AutoSize = true;
            this.chkJPG.Location = new System.Drawing.Point(21, 55);
            this.chkJPG.Name = "chkJPG";
            this.chkJPG.Size = new System.Drawing.Size(48, 16);
            this.chkJPG.TabIndex = 5;
            this.chkJPG.Text = ".JPG";
            this.chkJPG.UseVisualStyleBackColor = true;
            // 
            // chkSTL
            // 
            this.chkSTL.AutoSize = true;
            this.chkSTL.Location = new System.Drawing.Point(165, 29);
            this.chkSTL.Name = "chkSTL";
            this.chkSTL.Size = new System.Drawing.Size(48, 16);
            this.chkSTL.TabIndex = 4;
            this.chkSTL.Text = ".STL";
            this.chkSTL.UseVisualStyleBackColor = true;
            // 
            // chkDWG
            // 
            this.chkDWG.AutoSize = true;
            this.chkDWG.Location = new System.Drawing.Point(87, 55);
            this.chkDWG.Name = "chkDWG";
            this.chkDWG.Size = new System.Drawing.Size(48, 16);
            this.chkDWG.TabIndex = 3;
            this.chkDWG.Text = ".DWG";
            this.chkDWG.UseVisualStyleBackColor = true;
            // 
            // chkPNG
            // 
            this.chkPNG.AutoSize = true;
            this.chkPNG.Location = new System.Drawing.Point(21, 81);
            this.chkPNG.Name = "chkPNG";
            this.chkPNG.Size = new System.Drawing.Size(48, 16);
            this.chkPNG.TabIndex = 2;
            this.chkPNG.Text = ".PNG";
            this.chkPNG.UseVisualStyleBackColor = true;
            // 
            // chk3DPDF
            // 
            this.chk3DPDF.AutoSize = true;
            this.chk3DPDF.Location = new System.Drawing.Point(87, 29);
            this.chk3DPDF.Name = "chk3DPDF";
            this.chk3DPDF.Size = new System.Drawing.Size(60, 16);
            this.chk3DPDF.TabIndex = 1;
            this.chk3DPDF.Text = ".3DPDF";
            this.chk3DPDF.UseVisualStyleBackColor = true;
            // 
            // chkPDF
            // 
            this.chkPDF.AutoSize = true;
            this.chkPDF.Location = new System.Drawing.Point(21, 29);
            this.chkPDF.Name = "chkPDF";
            this.chkPDF.Size = new System.Drawing.Size(48, 16);
            this.chkPDF.TabIndex = 0;
            this.chkPDF.Text = ".PDF";
            this.chkPDF.UseVisualStyleBackColor = true;
            // 
            // grpFormat
            // 
            this.grpFormat.Controls.Add(this.chkSldasm);
            this.grpFormat.Controls.Add(this.chkSldprt);
            this.grpFormat.Controls.Add(this.chkSlddrw);
            this.grpFormat.Location = new System.Drawing.Point(13, 84);
            this.grpFormat.Name = "grpFormat";
            this.grpFormat.Size = new System.Drawing.Size(150, 114);
            this.grpFormat.TabIndex = 18;
            this.grpFormat.TabStop = false;
            this.grpFormat.Text = "要转换的格式";
            // 
            // chkSldasm
            // 
            this.chkSldasm.AutoSize = true;
            this.chkSldasm.Location = new System.Drawing.Point(21, 83);
            this.chkSldasm.Name = "chkSldasm";
            this.chkSldasm.Size = new System.Drawing.Size(102, 16);
            this.chkSldasm.TabIndex = 2;
            this.chkSldasm.Text = "装配(.sldasm)";
            this.chkSldasm.UseVisualStyleBackColor = true;
            // 
            // chkSldprt
            // 
            this.chkSldprt.AutoSize = true;
            this.chkSldprt.Location = new System.Drawing.Point(21, 57);
            this.chkSldprt.Name = "chkSldprt";
            this.chkSldprt.Size = new System.Drawing.Size(102, 16);
            this.chkSldprt.TabIndex = 1;
            this.chkSldprt.Text = "零件(.sldprt)";
            this.chkSldprt.UseVisualStyleBackColor = true;
            // 
            // chkSlddrw
            // 
            this.chkSlddrw.AutoSize = true;
            this.chkSlddrw.Location = new System.Drawing.Point(21, 29);
            this.chkSlddrw.Name = "chkSlddrw";
            this.chkSlddrw.Size = new System.Drawing.Size(102, 16);
            this.chkSlddrw.TabIndex = 0;
            this.chkSlddrw.Text = "图纸(.slddrw)";
            this.chkSlddrw.UseVisualStyleBackColor = true;
            // 
            // chkCoverageColor
            // 
            this.chkCoverageColor.AutoSize = true;
            this.chkCoverageColor.Enabled = false;
            this.chkCoverageColor.ForeColor = System.Drawing.Color.Red;
            this.chkCoverageColor.Location = new System.Drawing.Point(497, 96);
            this.chkCoverageColor.Name = "chkCoverageColor";
            this.chkCoverageColor.Size = new System.Drawing.Size(180, 16);
            this.chkCoverageColor.TabIndex = 16;
            this.chkCoverageColor.Text = "图纸添加图层颜色区分零部件";
            this.chkCoverageColor.UseVisualStyleBackColor = true;
            this.chkCoverageColor.Visible = false;
            // 
            // chkOutput
            // 
            this.chkOutput.AutoSize = true;
            this.chkOutput.Checked = true;
            this.chkOutput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutput.ForeColor = System.Drawing.Color.Red;
            this.chkOutput.Location = new System.Drawing.Point(442, 49);
            this.chkOutput.Name = "chkOutput";
            this.chkOutput.Size = new System.Drawing.Size(132, 16);
            this.chkOutput.TabIndex = 15;
            this.chkOutput.Text = "图纸1:1导出DWG DXF";
            this.chkOutput.UseVisualStyleBackColor = true;
            this.chkOutput.CheckedChanged += new System.EventHandler(this.chkOutput_CheckedChanged);
            // 
            // chkCover
            // 
            this.chkCover.AutoSize = true;
            this.chkCover.Location = new System.Drawing.Point(292, 49);
            this.chkCover.Name = "chkCover";
            this.chkCover.Size = new System.Drawing.Size(120, 16);
            this.chkCover.TabIndex = 14;
            this.chkCover.Text = "覆盖已存在的文件";
            this.chkCover.UseVisualStyleBackColor = true;
            // 
            // chkHideType
            // 
            this.chkHideType.AutoSize = true;
            this.chkHideType.Location = new System.Drawing.Point(166, 49);
            this.chkHideType.Name = "chkHideType";
            this.chkHideType.Size = new System.Drawing.Size(96, 16);
            this.chkHideType.TabIndex = 13;
            this.chkHideType.Text = "隐藏所有类型";
            this.chkHideType.UseVisualStyleBackColor = true;
            // 
            // chkLineColor
            // 
            this.chkLineColor.AutoSize = true;
            this.chkLineColor.Location = new System.Drawing.Point(16, 49);
            this.chkLineColor.Name = "chkLineColor";
            this.chkLineColor.Size = new System.Drawing.Size(120, 16);
            this.chkLineColor.TabIndex = 12;
            this.chkLineColor.Text = "将尺寸线颜色加深";
            this.chkLineColor.UseVisualStyleBackColor = true;
            // 
            // dgvFileList
            // 
            this.dgvFileList.AllowDrop = true;
            this.dgvFileList.AllowUserToAddRows = false;
            this.dgvFileList.AllowUserToDeleteRows = false;
            this.dgvFileList.AllowUserToResizeRows = false;
            this.dgvFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFileList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFileList.BackgroundColor = System.Drawing.Color.White;
            this.dgvFileList.ColumnHeadersHeight = 20;
            this.dgvFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FilePath,
            this.Success,
            this.Fail,
            this.OutPath});
            this.dgvFileList.GridColor = System.Drawing.Color.White;
            this.dgvFileList.Location = new System.Drawing.Point(8, 28);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.ReadOnly = true;
            this.dgvFileList.RowHeadersVisible = false;
            this.dgvFileList.RowTemplate.Height = 18;
            this.dgvFileList.RowTemplate.ReadOnly = true;
            this.dgvFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFileList.Size = new System.Drawing.Size(623, 184);
            this.dgvFileList.TabIndex = 3;
            this.dgvFileList.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvFileList_DragDrop);
            this.dgvFileList.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvFileList_DragEnter);
            // 
            // FilePath
            // 
            this.FilePath.HeaderText = "文件路径";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // Success
            // 
            this.Success.HeaderText = "转换成功的格式";
            this.Success.Name = "Success";
            this.Success.ReadOnly = true;
            // 
            // Fail
            // 
            this.Fail.HeaderText = "转换失败的格式";
            this.Fail.Name = "Fail";
            this.Fail.ReadOnly = true;
            // 
            // OutPath
            // 
            this.OutPath.HeaderText = "输出路径";
            this.OutPath.Name = "OutPath";
            this.OutPath.ReadOnly = true;
            // 
            // prgTrans
            // 
            this.prgTrans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prgTrans.Location = new System.Drawing.Point(0, 423);
            this.prgTrans.Name = "prgTrans";
            this.prgTrans.Size = new System.Drawing.Size(638, 10);
            this.prgTrans.TabIndex = 4;
            // 
            // AutoConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 435);
            this.Controls.Add(this.prgTrans);
            this.Controls.Add(this.dgvFileList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AutoConvert";
            this.Text = "迈迪文件批量转换工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AutoConvert_FormClosing);
            this.Load += new System.EventHandler(this.AutoConvert_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpTransFormat.ResumeLayout(false);
            this.grpTransFormat.PerformLayout();
            this.grpFormat.ResumeLayout(false);
            this.grpFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripDropDownButton tsrAddFile;
        private System.Windows.Forms.ToolStripMenuItem tsrSelFile;
        private System.Windows.Forms.ToolStripMenuItem tsrSelFolder;
        private System.Windows.Forms.ToolStripButton btnDelFile;
        private System.Windows.Forms.ToolStripButton btnClearFile;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpTransFormat;
        private System.Windows.Forms.TextBox txtDIY;
        private System.Windows.Forms.CheckBox chkDIY;
        private System.Windows.Forms.CheckBox chkSTEP;
        private System.Windows.Forms.CheckBox chkIGS;
        private System.Windows.Forms.CheckBox chkDXF;
        private System.Windows.Forms.CheckBox chkJPG;
        private System.Windows.Forms.CheckBox chkSTL;
        private System.Windows.Forms.CheckBox chkDWG;
        private System.Windows.Forms.CheckBox chkPNG;
        private System.Windows.Forms.CheckBox chk3DPDF;
        private System.Windows.Forms.CheckBox chkPDF;
        private System.Windows.Forms.GroupBox grpFormat;
        private System.Windows.Forms.CheckBox chkSldasm;
        private System.Windows.Forms.CheckBox chkSldprt;
        private System.Windows.Forms.CheckBox chkSlddrw;
        private System.Windows.Forms.CheckBox chkCoverageColor;
        private System.Windows.Forms.CheckBox chkOutput;
        private System.Windows.Forms.CheckBox chkCover;
        private System.Windows.Forms.CheckBox chkHideType;
        private System.Windows.Forms.CheckBox chkLineColor;
        private System.Windows.Forms.CheckBox chkSubFolder;
        private System.Windows.Forms.LinkLabel linkLblSelNewPath;
        private System.Windows.Forms.DataGridView dgvFileList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Success;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fail;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutPath;
        private System.Windows.Forms.ProgressBar prgTrans;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.ToolTip tipChk;
        private System.Windows.Forms.ToolStripMenuItem tsrActiveFile;
        private System.Windows.Forms.ToolStripMenuItem tsrAllActiveFile;
    }
}

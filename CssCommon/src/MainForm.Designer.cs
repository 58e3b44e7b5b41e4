namespace Css.Common
{
    partial class MainForm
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
            this.txtPath = new System.Windows.Forms.TextBox();
            this.chkSubDir = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.btnBackup = new System.Windows.Forms.Button();
            this.chkComment = new System.Windows.Forms.CheckBox();
            this.rdoHorizontal = new System.Windows.Forms.RadioButton();
            this.rdoVertical = new System.Windows.Forms.RadioButton();
            this.btnCompress = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(12, 12);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(330, 21);
            this.txtPath.TabIndex = 0;
            // 
            // chkSubDir
            // 
            this.chkSubDir.AutoSize = true;
            this.chkSubDir.Location = new System.Drawing.Point(348, 14);
            this.chkSubDir.Name = "chkSubDir";
            this.chkSubDir.TabIndex = 1;
            this.chkSubDir.Text = "包含子目录";
            this.chkSubDir.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(450, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvFiles
            // 
            this.lvFiles.CheckBoxes = true;
            this.lvFiles.Location = new System.Drawing.Point(12, 40);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(498, 300);
            this.lvFiles.TabIndex = 3;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(12, 348);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(60, 23);
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "备份";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // chkComment
            // 
            this.chkComment.AutoSize = true;
            this.chkComment.Location = new System.Drawing.Point(200, 352);
            this.chkComment.Name = "chkComment";
            this.chkComment.TabIndex = 5;
            this.chkComment.Text = "清除注释";
            this.chkComment.UseVisualStyleBackColor = true;
            // 
            // rdoHorizontal
            // 
            this.rdoHorizontal.AutoSize = true;
            this.rdoHorizontal.Checked = true;
            this.rdoHorizontal.Location = new System.Drawing.Point(290, 352);
            this.rdoHorizontal.Name = "rdoHorizontal";
            this.rdoHorizontal.TabIndex = 6;
            this.rdoHorizontal.TabStop = true;
            this.rdoHorizontal.Text = "水平";
            this.rdoHorizontal.UseVisualStyleBackColor = true;
            // 
            // rdoVertical
            // 
            this.rdoVertical.AutoSize = true;
            this.rdoVertical.Location = new System.Drawing.Point(350, 352);
            this.rdoVertical.Name = "rdoVertical";
            this.rdoVertical.TabIndex = 7;
            this.rdoVertical.Text = "垂直";
            this.rdoVertical.UseVisualStyleBackColor = true;
            // 
            // btnCompress
            // 
            this.btnCompress.Location = new System.Drawing.Point(450, 348);
            this.btnCompress.Name = "btnCompress";
            this.btnCompress.Size = new System.Drawing.Size(60, 23);
            this.btnCompress.TabIndex = 8;
            this.btnCompress.Text = "压缩";
            this.btnCompress.UseVisualStyleBackColor = true;
            this.btnCompress.Click += new System.EventHandler(this.btnCompress_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 383);
            this.Controls.Add(this.btnCompress);
            this.Controls.Add(this.rdoVertical);
            this.Controls.Add(this.rdoHorizontal);
            this.Controls.Add(this.chkComment);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.chkSubDir);
            this.Controls.Add(this.txtPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "CSS 压缩";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.CheckBox chkSubDir;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.CheckBox chkComment;
        private System.Windows.Forms.RadioButton rdoHorizontal;
        private System.Windows.Forms.RadioButton rdoVertical;
        private System.Windows.Forms.Button btnCompress;
    }
}

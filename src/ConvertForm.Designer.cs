namespace jpegtopdf
{
    partial class ConvertForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertForm));
            this.jpegGroupBox = new System.Windows.Forms.GroupBox();
            this.jpegButton = new System.Windows.Forms.Button();
            this.jpegTextBox = new System.Windows.Forms.TextBox();
            this.pdfGroupBox = new System.Windows.Forms.GroupBox();
            this.pdfButton = new System.Windows.Forms.Button();
            this.pdfTextBox = new System.Windows.Forms.TextBox();
            this.convertButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.positionGroupBox = new System.Windows.Forms.GroupBox();
            this.topLeftRadioButton = new System.Windows.Forms.RadioButton();
            this.middleLeftRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomLeftRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomCenterRadioButton = new System.Windows.Forms.RadioButton();
            this.middleCenterRadioButton = new System.Windows.Forms.RadioButton();
            this.topCenterRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomRightRadioButton = new System.Windows.Forms.RadioButton();
            this.middleRightRadioButton = new System.Windows.Forms.RadioButton();
            this.topRightRadioButton = new System.Windows.Forms.RadioButton();
            this.stretchGroupBox = new System.Windows.Forms.GroupBox();
            this.noneRadioButton = new System.Windows.Forms.RadioButton();
            this.stretchRadioButton = new System.Windows.Forms.RadioButton();
            this.maxWidthRadioButton = new System.Windows.Forms.RadioButton();
            this.maxHeightRadioButton = new System.Windows.Forms.RadioButton();
            this.openCheckBox = new System.Windows.Forms.CheckBox();
            this.autoRadioButton = new System.Windows.Forms.RadioButton();
            this.jpegGroupBox.SuspendLayout();
            this.pdfGroupBox.SuspendLayout();
            this.positionGroupBox.SuspendLayout();
            this.stretchGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // jpegGroupBox
            // 
            this.jpegGroupBox.Controls.Add(this.jpegButton);
            this.jpegGroupBox.Controls.Add(this.jpegTextBox);
            this.jpegGroupBox.Location = new System.Drawing.Point(12, 12);
            this.jpegGroupBox.Name = "jpegGroupBox";
            this.jpegGroupBox.Size = new System.Drawing.Size(440, 56);
            this.jpegGroupBox.TabIndex = 0;
            this.jpegGroupBox.TabStop = false;
            this.jpegGroupBox.Text = "JPEG File";
            // 
            // jpegButton
            // 
            this.jpegButton.Location = new System.Drawing.Point(352, 18);
            this.jpegButton.Name = "jpegButton";
            this.jpegButton.Size = new System.Drawing.Size(75, 23);
            this.jpegButton.TabIndex = 2;
            this.jpegButton.Text = "Browse";
            this.jpegButton.UseVisualStyleBackColor = true;
            this.jpegButton.Click += new System.EventHandler(this.jpegButton_Click);
            // 
            // jpegTextBox
            // 
            this.jpegTextBox.Location = new System.Drawing.Point(14, 20);
            this.jpegTextBox.Name = "jpegTextBox";
            this.jpegTextBox.Size = new System.Drawing.Size(328, 21);
            this.jpegTextBox.TabIndex = 1;
            // 
            // pdfGroupBox
            // 
            this.pdfGroupBox.Controls.Add(this.pdfButton);
            this.pdfGroupBox.Controls.Add(this.pdfTextBox);
            this.pdfGroupBox.Location = new System.Drawing.Point(12, 83);
            this.pdfGroupBox.Name = "pdfGroupBox";
            this.pdfGroupBox.Size = new System.Drawing.Size(440, 56);
            this.pdfGroupBox.TabIndex = 1;
            this.pdfGroupBox.TabStop = false;
            this.pdfGroupBox.Text = "PDF File";
            // 
            // pdfButton
            // 
            this.pdfButton.Location = new System.Drawing.Point(352, 18);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(75, 23);
            this.pdfButton.TabIndex = 2;
            this.pdfButton.Text = "Save As";
            this.pdfButton.UseVisualStyleBackColor = true;
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // pdfTextBox
            // 
            this.pdfTextBox.Location = new System.Drawing.Point(14, 20);
            this.pdfTextBox.Name = "pdfTextBox";
            this.pdfTextBox.Size = new System.Drawing.Size(328, 21);
            this.pdfTextBox.TabIndex = 1;
            // 
            // convertButton
            // 
            this.convertButton.Location = new System.Drawing.Point(292, 342);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(75, 23);
            this.convertButton.TabIndex = 2;
            this.convertButton.Text = "Convert";
            this.convertButton.UseVisualStyleBackColor = true;
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(377, 342);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(12, 353);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(107, 12);
            this.linkLabel.TabIndex = 4;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "www.image-converter.example";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "jpg";
            this.openFileDialog.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|JPEG files (*.jpg;*.jpeg)|*.jpg;*.jpeg|PNG files (*.png)|*.png|BMP files (*.bmp)|*.bmp|GIF files (*.gif)|*.gif|All files (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "pdf";
            this.saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
            // 
            // positionGroupBox
            // 
            this.positionGroupBox.Controls.Add(this.bottomRightRadioButton);
            this.positionGroupBox.Controls.Add(this.middleRightRadioButton);
            this.positionGroupBox.Controls.Add(this.topRightRadioButton);
            this.positionGroupBox.Controls.Add(this.bottomCenterRadioButton);
            this.positionGroupBox.Controls.Add(this.middleCenterRadioButton);
            this.positionGroupBox.Controls.Add(this.topCenterRadioButton);
            this.positionGroupBox.Controls.Add(this.bottomLeftRadioButton);
            this.positionGroupBox.Controls.Add(this.middleLeftRadioButton);
            this.positionGroupBox.Controls.Add(this.topLeftRadioButton);
            this.positionGroupBox.Location = new System.Drawing.Point(12, 155);
            this.positionGroupBox.Name = "positionGroupBox";
            this.positionGroupBox.Size = new System.Drawing.Size(440, 90);
            this.positionGroupBox.TabIndex = 5;
            this.positionGroupBox.TabStop = false;
            this.positionGroupBox.Text = "Position";
            // 
            // topLeftRadioButton
            // 
            this.topLeftRadioButton.AutoSize = true;
            this.topLeftRadioButton.Checked = true;
            this.topLeftRadioButton.Location = new System.Drawing.Point(14, 20);
            this.topLeftRadioButton.Name = "topLeftRadioButton";
            this.topLeftRadioButton.Size = new System.Drawing.Size(71, 16);
            this.topLeftRadioButton.TabIndex = 1;
            this.topLeftRadioButton.TabStop = true;
            this.topLeftRadioButton.Text = "Top-Left";
            this.topLeftRadioButton.UseVisualStyleBackColor = true;
            // 
            // middleLeftRadioButton
            // 
            this.middleLeftRadioButton.AutoSize = true;
            this.middleLeftRadioButton.Location = new System.Drawing.Point(14, 42);
            this.middleLeftRadioButton.Name = "middleLeftRadioButton";
            this.middleLeftRadioButton.Size = new System.Drawing.Size(89, 16);
            this.middleLeftRadioButton.TabIndex = 2;
            this.middleLeftRadioButton.Text = "Middle-Left";
            this.middleLeftRadioButton.UseVisualStyleBackColor = true;
            // 
            // bottomLeftRadioButton
            // 
            this.bottomLeftRadioButton.AutoSize = true;
            this.bottomLeftRadioButton.Location = new System.Drawing.Point(14, 64);
            this.bottomLeftRadioButton.Name = "bottomLeftRadioButton";
            this.bottomLeftRadioButton.Size = new System.Drawing.Size(89, 16);
            this.bottomLeftRadioButton.TabIndex = 3;
            this.bottomLeftRadioButton.Text = "Bottom-Left";
            this.bottomLeftRadioButton.UseVisualStyleBackColor = true;
            // 
            // bottomCenterRadioButton
            // 
            this.bottomCenterRadioButton.AutoSize = true;
            this.bottomCenterRadioButton.Location = new System.Drawing.Point(161, 64);
            this.bottomCenterRadioButton.Name = "bottomCenterRadioButton";
            this.bottomCenterRadioButton.Size = new System.Drawing.Size(101, 16);
            this.bottomCenterRadioButton.TabIndex = 6;
            this.bottomCenterRadioButton.Text = "Bottom-Center";
            this.bottomCenterRadioButton.UseVisualStyleBackColor = true;
            // 
            // middleCenterRadioButton
            // 
            this.middleCenterRadioButton.AutoSize = true;
            this.middleCenterRadioButton.Location = new System.Drawing.Point(161, 42);
            this.middleCenterRadioButton.Name = "middleCenterRadioButton";
            this.middleCenterRadioButton.Size = new System.Drawing.Size(101, 16);
            this.middleCenterRadioButton.TabIndex = 5;
            this.middleCenterRadioButton.Text = "Middle-Center";
            this.middleCenterRadioButton.UseVisualStyleBackColor = true;
            // 
            // topCenterRadioButton
            // 
            this.topCenterRadioButton.AutoSize = true;
            this.topCenterRadioButton.Location = new System.Drawing.Point(161, 20);
            this.topCenterRadioButton.Name = "topCenterRadioButton";
            this.topCenterRadioButton.Size = new System.Drawing.Size(83, 16);
            this.topCenterRadioButton.TabIndex = 4;
            this.topCenterRadioButton.Text = "Top-Center";
            this.topCenterRadioButton.UseVisualStyleBackColor = true;
            // 
            // bottomRightRadioButton
            // 
            this.bottomRightRadioButton.AutoSize = true;
            this.bottomRightRadioButton.Location = new System.Drawing.Point(314, 64);
            this.bottomRightRadioButton.Name = "bottomRightRadioButton";
            this.bottomRightRadioButton.Size = new System.Drawing.Size(95, 16);
            this.bottomRightRadioButton.TabIndex = 9;
            this.bottomRightRadioButton.Text = "Bottom-Right";
            this.bottomRightRadioButton.UseVisualStyleBackColor = true;
            // 
            // middleRightRadioButton
            // 
            this.middleRightRadioButton.AutoSize = true;
            this.middleRightRadioButton.Location = new System.Drawing.Point(314, 42);
            this.middleRightRadioButton.Name = "middleRightRadioButton";
            this.middleRightRadioButton.Size = new System.Drawing.Size(95, 16);
            this.middleRightRadioButton.TabIndex = 8;
            this.middleRightRadioButton.Text = "Middle-Right";
            this.middleRightRadioButton.UseVisualStyleBackColor = true;
            // 
            // topRightRadioButton
            // 
            this.topRightRadioButton.AutoSize = true;
            this.topRightRadioButton.Location = new System.Drawing.Point(314, 20);
            this.topRightRadioButton.Name = "topRightRadioButton";
            this.topRightRadioButton.Size = new System.Drawing.Size(77, 16);
            this.topRightRadioButton.TabIndex = 7;
            this.topRightRadioButton.Text = "Top-Right";
            this.topRightRadioButton.UseVisualStyleBackColor = true;
            // 
            // stretchGroupBox
            // 
            this.stretchGroupBox.Controls.Add(this.autoRadioButton);
            this.stretchGroupBox.Controls.Add(this.maxHeightRadioButton);
            this.stretchGroupBox.Controls.Add(this.maxWidthRadioButton);
            this.stretchGroupBox.Controls.Add(this.stretchRadioButton);
            this.stretchGroupBox.Controls.Add(this.noneRadioButton);
            this.stretchGroupBox.Location = new System.Drawing.Point(12, 261);
            this.stretchGroupBox.Name = "stretchGroupBox";
            this.stretchGroupBox.Size = new System.Drawing.Size(438, 56);
            this.stretchGroupBox.TabIndex = 6;
            this.stretchGroupBox.TabStop = false;
            this.stretchGroupBox.Text = "Stretch";
            // 
            // noneRadioButton
            // 
            this.noneRadioButton.AutoSize = true;
            this.noneRadioButton.Location = new System.Drawing.Point(82, 24);
            this.noneRadioButton.Name = "noneRadioButton";
            this.noneRadioButton.Size = new System.Drawing.Size(47, 16);
            this.noneRadioButton.TabIndex = 0;
            this.noneRadioButton.Text = "None";
            this.noneRadioButton.UseVisualStyleBackColor = true;
            // 
            // stretchRadioButton
            // 
            this.stretchRadioButton.AutoSize = true;
            this.stretchRadioButton.Location = new System.Drawing.Point(152, 24);
            this.stretchRadioButton.Name = "stretchRadioButton";
            this.stretchRadioButton.Size = new System.Drawing.Size(65, 16);
            this.stretchRadioButton.TabIndex = 1;
            this.stretchRadioButton.Text = "Stretch";
            this.stretchRadioButton.UseVisualStyleBackColor = true;
            // 
            // maxWidthRadioButton
            // 
            this.maxWidthRadioButton.AutoSize = true;
            this.maxWidthRadioButton.Location = new System.Drawing.Point(244, 24);
            this.maxWidthRadioButton.Name = "maxWidthRadioButton";
            this.maxWidthRadioButton.Size = new System.Drawing.Size(71, 16);
            this.maxWidthRadioButton.TabIndex = 2;
            this.maxWidthRadioButton.Text = "MaxWidth";
            this.maxWidthRadioButton.UseVisualStyleBackColor = true;
            // 
            // maxHeightRadioButton
            // 
            this.maxHeightRadioButton.AutoSize = true;
            this.maxHeightRadioButton.Location = new System.Drawing.Point(340, 24);
            this.maxHeightRadioButton.Name = "maxHeightRadioButton";
            this.maxHeightRadioButton.Size = new System.Drawing.Size(77, 16);
            this.maxHeightRadioButton.TabIndex = 3;
            this.maxHeightRadioButton.Text = "MaxHeight";
            this.maxHeightRadioButton.UseVisualStyleBackColor = true;
            // 
            // openCheckBox
            // 
            this.openCheckBox.AutoSize = true;
            this.openCheckBox.Checked = true;
            this.openCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openCheckBox.Location = new System.Drawing.Point(12, 329);
            this.openCheckBox.Name = "openCheckBox";
            this.openCheckBox.Size = new System.Drawing.Size(156, 16);
            this.openCheckBox.TabIndex = 7;
            this.openCheckBox.Text = "Open PDF after convert";
            this.openCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoRadioButton
            // 
            this.autoRadioButton.AutoSize = true;
            this.autoRadioButton.Checked = true;
            this.autoRadioButton.Location = new System.Drawing.Point(14, 24);
            this.autoRadioButton.Name = "autoRadioButton";
            this.autoRadioButton.Size = new System.Drawing.Size(47, 16);
            this.autoRadioButton.TabIndex = 4;
            this.autoRadioButton.TabStop = true;
            this.autoRadioButton.Text = "Auto";
            this.autoRadioButton.UseVisualStyleBackColor = true;
            // 
            // ConvertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 381);
            this.Controls.Add(this.openCheckBox);
            this.Controls.Add(this.stretchGroupBox);
            this.Controls.Add(this.positionGroupBox);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.pdfGroupBox);
            this.Controls.Add(this.jpegGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertForm";
            this.Text = "JPEG to PDF";
            this.jpegGroupBox.ResumeLayout(false);
            this.jpegGroupBox.PerformLayout();
            this.pdfGroupBox.ResumeLayout(false);
            this.pdfGroupBox.PerformLayout();
            this.positionGroupBox.ResumeLayout(false);
            this.positionGroupBox.PerformLayout();
            this.stretchGroupBox.ResumeLayout(false);
            this.stretchGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox jpegGroupBox;
        private System.Windows.Forms.Button jpegButton;
        private System.Windows.Forms.TextBox jpegTextBox;
        private System.Windows.Forms.GroupBox pdfGroupBox;
        private System.Windows.Forms.Button pdfButton;
        private System.Windows.Forms.TextBox pdfTextBox;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox positionGroupBox;
        private System.Windows.Forms.RadioButton bottomRightRadioButton;
        private System.Windows.Forms.RadioButton middleRightRadioButton;
        private System.Windows.Forms.RadioButton topRightRadioButton;
        private System.Windows.Forms.RadioButton bottomCenterRadioButton;
        private System.Windows.Forms.RadioButton middleCenterRadioButton;
        private System.Windows.Forms.RadioButton topCenterRadioButton;
        private System.Windows.Forms.RadioButton bottomLeftRadioButton;
        private System.Windows.Forms.RadioButton middleLeftRadioButton;
        private System.Windows.Forms.RadioButton topLeftRadioButton;
        private System.Windows.Forms.GroupBox stretchGroupBox;
        private System.Windows.Forms.RadioButton maxHeightRadioButton;
        private System.Windows.Forms.RadioButton maxWidthRadioButton;
        private System.Windows.Forms.RadioButton stretchRadioButton;
        private System.Windows.Forms.RadioButton noneRadioButton;
        private System.Windows.Forms.CheckBox openCheckBox;
        private System.Windows.Forms.RadioButton autoRadioButton;
    }
}

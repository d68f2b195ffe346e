namespace Syvetix.Sync.UserControls {
    partial class SyncDataFilterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FilterKeys = new System.Windows.Forms.ComboBox();
            this.FilterValues = new System.Windows.Forms.ListBox();
            this.lnkRemove = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // FilterKeys
            // 
            this.FilterKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterKeys.FormattingEnabled = true;
            this.FilterKeys.Location = new System.Drawing.Point(59, 6);
            this.FilterKeys.Name = "FilterKeys";
            this.FilterKeys.Size = new System.Drawing.Size(196, 21);
            this.FilterKeys.TabIndex = 0;
            this.FilterKeys.SelectedIndexChanged += new System.EventHandler(this.FilterKeys_SelectedIndexChanged);
            // 
            // FilterValues
            // 
            this.FilterValues.FormattingEnabled = true;
            this.FilterValues.Location = new System.Drawing.Point(261, 6);
            this.FilterValues.Name = "FilterValues";
            this.FilterValues.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.FilterValues.Size = new System.Drawing.Size(228, 56);
            this.FilterValues.TabIndex = 1;
            // 
            // lnkRemove
            // 
            this.lnkRemove.BackColor = System.Drawing.Color.Transparent;
            this.lnkRemove.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.lnkRemove.Location = new System.Drawing.Point(6, 9);
            this.lnkRemove.Name = "lnkRemove";
            this.lnkRemove.Size = new System.Drawing.Size(48, 12);
            this.lnkRemove.TabIndex = 4;
            this.lnkRemove.TabStop = true;
            this.lnkRemove.Text = "Remove";
            this.lnkRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SyncDataFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnkRemove);
            this.Controls.Add(this.FilterValues);
            this.Controls.Add(this.FilterKeys);
            this.Name = "SyncDataFilterControl";
            this.Size = new System.Drawing.Size(615, 68);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox FilterKeys;
        private System.Windows.Forms.ListBox FilterValues;
        private System.Windows.Forms.LinkLabel lnkRemove;
    }
}

namespace CefSharp.MinimalExample.WinForms
{
    partial class FBrowserForm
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FBrowserForm
            // 
            this.AccessibleName = "browserForm";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FBrowserForm";
            this.Text = "FBrowserForm";
            this.ResumeLayout(false);
        }
    }
}

namespace DIN2.Views
{
    partial class Form_FilterResult
    {
        private void InitializeComponent()
        {
            this.zedGraph1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraph1
            // 
            this.zedGraph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraph1.Name = "zedGraph1";
            // 
            // Form_FilterResult
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.zedGraph1);
            this.Name = "Form_FilterResult";
            this.ResumeLayout(false);
        }

        private ZedGraph.ZedGraphControl zedGraph1;
    }
}

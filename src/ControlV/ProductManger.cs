/*
 * A single-page page control whose Page1 holds one internal panel, infoProduct, on a dark grey
 * background, with layout taken from resources; the panel is left empty here.
 */
using System.Windows.Forms;
using PLCEx.Control.Control;
using PLCEx.Control.Main;

namespace PLCEx.MainForm.ControlV
{
    public class ProductManger : PageControlH
    {
        private System.ComponentModel.IContainer components = null;

        #region 构造方法
        public ProductManger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class dispose the
        /// pages.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        ///<summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductManger));
            this.infoProduct = new System.Windows.Forms.Panel();
            this.Page1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Page1
            // 
            resources.ApplyResources(this.Page1, "Page1");
            this.Page1.Controls.Add(this.infoProduct);
            resources.ApplyResources(this.Page7, "Page7");
            resources.ApplyResources(this.Page6, "Page6");
            resources.ApplyResources(this.Page5, "Page5");
            resources.ApplyResources(this.Page4, "Page4");
            resources.ApplyResources(this.Page3, "Page3");
            resources.ApplyResources(this.Page2, "Page2");
            resources.ApplyResources(this.Page8, "Page8");
            // 
            // infoProduct
            // 
            resources.ApplyResources(this.infoProduct, "infoProduct");
            this.infoProduct.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.infoProduct.Name = "infoProduct";
            // 
            // ProductManger
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Name = "ProductManger";
            this.PageCount = 1;
            this.TitleHeight = 50F;
            this.Page1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        internal Panel infoProduct;
    }
}

/*
 * Builds the form's controls and disposes the form if that build throws; a helper disposes the
 * component container when one is set.
 */
namespace BraneRel {
    public partial class Form1 : System.Windows.Forms.Form {
        public Form1() {
            bool initialized = false;
            try {
                InitializeComponent();
                initialized = true;
            } finally {
                // The flag stays false only when InitializeComponent threw, so the half-built form
                // is released while the exception still propagates.
                if (!initialized) {
                    base.Dispose(true);
                }
            }
        }
        private void Release_Form_Resources() {
            System.ComponentModel.IContainer components = this.components;
            if (components != null) {
                components.Dispose();
            }
        }
    }
}

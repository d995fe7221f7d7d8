using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElreRix
{
    /// <summary>
    /// Window with a property grid for the design parameters of the derivation.
    /// </summary>
    [ComVisible(false)]
    public class frmEditParameters : Form
    {
        /// <summary>
        /// Fires when the user has changed a value in the grid.
        /// </summary>
        public event ChangedPropertyHandler PropertyChanged;

        private PropertyGrid pgParameters;

        public frmEditParameters()
        {
            pgParameters = new PropertyGrid();
            pgParameters.Dock = DockStyle.Fill;
            pgParameters.PropertyValueChanged += new PropertyValueChangedEventHandler(pgParameters_PropertyValueChanged);

            Text = "Edit Parameters";
            ClientSize = new Size(320, 420);
            Controls.Add(pgParameters);
        }

        /// <summary>
        /// Shows the properties of the instance in the grid; a ContainerPalladio describes its
        /// parameters as properties.
        /// </summary>
        public void setInstanceForProperty(object instance)
        {
            pgParameters.SelectedObject = instance;
        }

        private void pgParameters_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
    }
}

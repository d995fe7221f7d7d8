/*
 * Enables its command only when the inherited palContainer reports that everything is accessible;
 * Revit calls IsCommandAvailable whenever it decides whether the command is enabled.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElreRix
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IsEverythingAccesibleCheck : TransformationalBasics, IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // Runs before palContainer is read, passing the current application to the inherited
            // setup.
            getTransformator(applicationData);
            return palContainer.isEverythingAccesible();
        }
    }
}

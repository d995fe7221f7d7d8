/*
 * Commits the container's pending transaction and then hides the rule options tab, without opening
 * a Revit transaction of its own.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElreRix
{
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class btApplyMatch : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            getTransformator(commandData.Application);

            // The commit comes before the tab is hidden, and nothing here catches exceptions, so a
            // failure in either call goes straight back to Revit.
            palContainer.commitTransaction();
            palContainer.hideRuleOptionsTab();

            // Success is reported whenever both calls return without throwing.
            return Result.Succeeded;
        }
    }
}

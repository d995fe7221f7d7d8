using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Finalises the layout. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btFinishLayout : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // The result is ignored here as in the other commands.
            getTransformator(commandData.Application);

            // Commits the last rule step and hides its options before finishing.
            palContainer.commitTransaction();
            palContainer.hideRuleOptionsTab();

            // No Revit transaction is opened, so finishLayout makes no model edits through this
            // command.
            if (palContainer.finishLayout())
                return Result.Succeeded;
            else
                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
            return Result.Failed;
        }
    }
}

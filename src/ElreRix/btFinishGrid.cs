/*
 * Finishes the grid in one Revit transaction named "Finish Grid". The container applies finishGrid
 * to its model, and on success the transformator processes every edge of that model and shows all
 * elements before the commit. If the container reports that the rule cannot be applied, a dialog
 * appears and the transaction is rolled back.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Finishes a grid 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btFinishGrid : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Finish Grid") == TransactionStatus.Started)
            {
                // Precondition: a loaded GrammarRibbon, so that both fields are set before use.
                getTransformator(commandData.Application);

                if (palContainer.finishGrid())
                {
                    // Here all edges are processed, not only the changed ones.
                    palTransformator.processAllEdges(palContainer.getModel());
                    palTransformator.ShowAll();
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                // Reached only when finishGrid returns false, because the success branch returns
                // first.
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}

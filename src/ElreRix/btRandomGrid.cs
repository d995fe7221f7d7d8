/*
 * Generates a random grid in one Revit transaction named "Random Grid". The container builds the
 * grid in its model. On success, the transformator first updates the grid from that model, then
 * processes all of the model's edges, and then shows everything before the commit. If randomGrid
 * returns false, a dialog appears and the transaction is rolled back.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;


namespace ElreRix
{
    /// <summary>
    /// Command:: Generates a random grid. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btRandomGrid : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Random Grid") == TransactionStatus.Started)
            {
                // Precondition: a loaded GrammarRibbon, so that both fields are set.
                getTransformator(commandData.Application);

                if (palContainer.randomGrid())
                {
                    // The grid is updated before the edges are processed, and ShowAll comes last.
                    palTransformator.updateGrid(palContainer.getModel());
                    palTransformator.processAllEdges(palContainer.getModel());
                    palTransformator.ShowAll();
                    trans.Commit();
                    return Result.Succeeded;
                }
                else
                    TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                // Reached only when randomGrid returns false.
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}

/*
 * Applies the grammar rule "realignYEdge" with the value 0.75, inside one Revit transaction named
 * "Perpendicular Realign Backwards". The container commits its pending transaction, activates the
 * rule, starts a new container transaction and applies the match, and the transformator then
 * redraws the model's edges before the Revit commit. The options tab is shown afterwards only for
 * more than one match. A rule that cannot be set, or any exception, leads to the dialog and a
 * rollback.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Realigns the Edge in a negative Direction. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btRealignYEdgeBackwards : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Precondition: a loaded GrammarRibbon, so that both fields are set.
            getTransformator(commandData.Application);


            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Perpendicular Realign Backwards") == TransactionStatus.Started)
            {
                // An exception from any call in this block is swallowed and handled like a rule
                // that cannot be set.
                try
                {
                    palContainer.commitTransaction();
                    // The Forwards command passes -0.75 to the same rule; the sign is the only
                    // difference.
                    if (palContainer.setActiveRule("realignYEdge",0.75))
                    {
                        palContainer.startTransaction();
                        palContainer.applyMatch();
                        palTransformator.redrawEdges(palContainer.getModel());
                        trans.Commit();

                        // For example, 2 matches keep the options tab shown; 1 match hides it.
                        if (palContainer.getNumberOfMatches() > 1)
                            palContainer.showRuleOptionsTab();
                        else
                            palContainer.hideRuleOptionsTab();

                        return Result.Succeeded;
                    }
                }
                catch { }
                TaskDialog.Show("Conditions not met", "The rule cannot be applied.");
                trans.RollBack();

            }

            return Result.Failed;
        }
    }
}

/*
 * Applies the grammar rule "collapseXEdge" inside one Revit transaction named "Parallel". The
 * container commits its own pending transaction, activates the rule, starts a new container
 * transaction and applies the match, and the transformator then processes the changed edges of the
 * container's model before the Revit commit. The options tab is shown afterwards only for more
 * than one match. If the rule cannot be set or any step throws, a dialog appears and the Revit
 * transaction is rolled back.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Activates the X Collapse rule and performs the appropriate transformations. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btCollapseXEdge : TransformationalBasics, IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Precondition: a loaded GrammarRibbon, so that palContainer and palTransformator are
            // set.
            getTransformator(commandData.Application);


            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Parallel") == TransactionStatus.Started)
            {

                // An exception from any call in this block is swallowed and handled like a rule
                // that cannot be set.
                try
                {
                    palContainer.commitTransaction();
                    if (palContainer.setActiveRule("collapseXEdge"))
                    {
                        palContainer.startTransaction();
                        palContainer.applyMatch();
                        palTransformator.processChangedEdges(palContainer.getModel());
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

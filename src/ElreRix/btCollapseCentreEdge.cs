/*
 * Applies the grammar rule "collapseYCentreEdge" to the model and mirrors the result in Revit
 * within one transaction. The "RuleOptions" ribbon tab is shown first, before any check. Then the
 * container's own pending transaction is committed, the rule is made active, a new container
 * transaction is started and the match applied, and the transformator processes the model's
 * changed edges. After the Revit commit, the options tab stays visible only when the rule has more
 * than one match. A rule that cannot be set, or any exception, leads to the dialog and a rollback.
 */
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace ElreRix
{
    /// <summary>
    /// Command:: Activates the Y Centre Collapse rule and performs the appropriate transformations. 
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)] //is likely better for performance
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public class btCollapseCentreEdge : TransformationalBasics, IExternalCommand
    {
        
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIFramework.RevitRibbonControl RibC = UIFramework.RevitRibbonControl.RibbonControl;
            // FirstOrDefault yields null when no tab carries the name "RuleOptions".
            RibbonTab t1 = (from t in RibC.Tabs where t.Name == "RuleOptions" select t).FirstOrDefault();
            RibC.ShowContextualTab(t1, true, true);

            getTransformator(commandData.Application);


            Document doc = commandData.Application.ActiveUIDocument.Document;
            Transaction trans = new Transaction(doc);
            if (trans.Start("Collapse Y Centre Edge") == TransactionStatus.Started)
            {
                // Any exception thrown in this block is swallowed and takes the same path as a
                // rule that cannot be set.
                try
                {
                    // This transaction belongs to palContainer and is separate from the Revit
                    // transaction started above.
                    palContainer.commitTransaction();
                    if (palContainer.setActiveRule("collapseYCentreEdge"))
                    {
                        palContainer.startTransaction();
                        palContainer.applyMatch();
                        palTransformator.processChangedEdges(palContainer.getModel());
                        trans.Commit();

                        // For example, 3 matches keep the options tab shown, while 1 match hides
                        // it.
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

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.libGr;
using de.talvorix.ipd.grGen.Model_Palladio;
using de.talvorix.ipd.grGen.Action_Palladio;

namespace ElreRix
{
    /// <summary>
    /// This class interfaces with the Palladio Rule-Set
    /// </summary>
    [ComVisible(false)]
    public class ContainerPalladio : ICustomTypeDescriptor
    {
        /// <summary>
        /// Graph Model.
        /// </summary>
        private PalladioGraph locModel;
        /// <summary>
        /// Rule-set bound to the local graph.
        /// </summary>
        private PalladioActions locActions;
        /// <summary>
        /// Processing environment for query execution
        /// </summary>
        private LGSPGraphProcessingEnvironment locProcEnv;
        /// <summary>
        /// Transaction manager for undo-option wrapping.
        /// </summary>
        private LGSPTransactionManager locTM;

        private int curPos;
        private IAction ia;
        private IMatches curMatches;
        private int curTrans;
        private string activeRuleSet;

        /// <summary>
        /// Points to the ribbon tab that is shown in the ribbon when the rule options are available.
        /// </summary>
        public Autodesk.Windows.RibbonTab ruleOptionsTab { get; set; }

        /// <summary>
        /// Default constructor intialises everything and gets the Palladio rule-set ready.
        /// </summary>
        public ContainerPalladio()
        {
            locModel = new PalladioGraph();
            locActions = new PalladioActions(locModel);
            locProcEnv = new LGSPGraphProcessingEnvironment(locModel, locActions);
            locTM = new LGSPTransactionManager(locProcEnv);
            // Prefix used by setActiveRule to find rule fields on the actions object.
            activeRuleSet = "grappa";
        }

        /// <summary>
        /// Gets a copy of the model bound to this instance.
        /// </summary>
        /// <returns>The model.</returns>
        public PalladioGraph getModel()
        {
            // Returns the live graph rather than a copy. Changes made through it affect this
            // container until initialize replaces the graph.
            return locModel;
        }


        /// <summary>
        /// Reinitialise with a new graph and a newly initialised actions set
        /// </summary>
        /// <returns>Success of initialisation.</returns>
        public bool initialize()
        {
            // Replaces the graph, actions, environment and transaction manager together. Each one
            // is bound to the previous one, and mixing old and new instances would run rules
            // against the wrong graph. ruleOptionsTab and the active rule fields are kept.
            locModel = new PalladioGraph();
            locActions = new PalladioActions(locModel);
            locProcEnv = new LGSPGraphProcessingEnvironment(locModel, locActions);
            locTM = new LGSPTransactionManager(locProcEnv);

            return locActions.init.Apply(locProcEnv);
        }

        /// <summary>
        /// Show the rule options tab, if it has been set
        /// </summary>
        public void showRuleOptionsTab()
        {
            Autodesk.Windows.RibbonControl rc = UIFramework.RevitRibbonControl.RibbonControl;

            // ruleOptionsTab must have been set first. The tab is shown as a contextual tab and
            // activated.
            rc.ShowContextualTab(ruleOptionsTab, true, true);
        }

        /// <summary>
        /// Hide the rule options tab.
        /// </summary>
        public void hideRuleOptionsTab()
        {
            // Assumes ruleOptionsTab has been set. The tab is both removed from the contextual set
            // and hidden.
            ruleOptionsTab.IsContextualTab = false;
            ruleOptionsTab.IsVisible = false;
        }

        /// <summary>
        /// Declares a rule (ia) to be used for the next apply and it's resulting matches (curMatches).
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="os"></param>
        /// <returns>Success of the rule declaration.</returns>
        public bool setActiveRule(string ruleName, params object[] os)
        {
            // Resets the selection before the new matches are computed, so applyMatch starts at
            // the first match of the new rule.
            curPos = 0;

            Type actionsType = locProcEnv.Actions.GetType();
            FieldInfo[] aFields = actionsType.GetFields();
            for (int i = 0; i < aFields.Length; i++)
            {
                // The field looked up on the actions object is named from the active rule set,
                // "_rule_" and the rule name. With the rule set from the constructor and ruleName
                // "foo", the field is "grappa_rule_foo". An unknown name falls through to false,
                // and ia and curMatches keep their previous values.
                if (aFields[i].Name.Equals(activeRuleSet + "_rule_" + ruleName))
                {
                    ia = (IAction)aFields[i].GetValue(locProcEnv.Actions);
                    if (ia == null) return false;
                    // A maxMatches of 0 asks GrGen for every match, so moveMatch can cycle through
                    // all of them. os carries the rule's parameters in declaration order.
                    curMatches = ia.Match(locProcEnv, 0, os);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Overload for the non arguments case.
        /// </summary>
        /// <param name="ruleName">Name of the rule.</param>
        /// <returns>Success of the rule declaration.</returns>
        public bool setActiveRule(string ruleName)
        {
            return setActiveRule(ruleName,new Object[] {});
        }


        /// <summary>
        /// Get the number of matches for the active rule.
        /// </summary>
        /// <returns>Count of the active rule's matches.</returns>
        public int getNumberOfMatches()
        {
            return curMatches.Count;
        }


        /// <summary>
        /// Iterate through the matches in the current active rule.
        /// </summary>
        /// <param name="step">The number of matches to move forward or backwards through.</param>
        public void moveMatch(int step)
        {
            // With zero or one match there is nothing to step through, so the position is pinned
            // to 0 and applyMatch keeps pointing at the only match, if any.
            if (curMatches.Count > 1)
            {
                // Wraps the position in both directions. C# % keeps the sign of the dividend, so a
                // negative result is shifted up by Count. Example: Count 3, curPos 0, step -1
                // gives -1 % 3 = -1, then -1 + 3 = 2, the last match.
                curPos += step;
                curPos = curPos % curMatches.Count;
                if (curPos < 0)
                {
                    curPos += curMatches.Count;
                }
            }
            else
            {
                curPos = 0;
            }
        }


        /// <summary>
        /// Start a transaction if we don't have one yet.
        /// </summary>
        public void startTransaction()
        {
            // Nested starts are ignored, so curTrans always refers to the outermost transaction
            // that is open.
            if (!locProcEnv.TransactionManager.TransactionActive)
            {
                curTrans = locProcEnv.TransactionManager.StartTransaction();
                return;
            }

        }


        /// <summary>
        /// Rollback the currently active transaction.
        /// </summary>
        public void rollbackTransaction()
        {
            if (locProcEnv.TransactionManager.TransactionActive)
            {
                // Rolls back to the transaction recorded by startTransaction. Nothing happens if
                // none is active.
                locProcEnv.TransactionManager.Rollback(curTrans);
            }
        }


        /// <summary>
        /// Commit the changes of the current transaction to the graph.
        /// </summary>
        public void commitTransaction()
        {
            if (locProcEnv.TransactionManager.TransactionActive)
            {
                // Commits the recorded transaction. Nothing happens if none is active.
                locProcEnv.TransactionManager.Commit(curTrans);
            }
        }


        /// <summary>
        /// Apply rule with the selected match.
        /// </summary>
        public void applyMatch()
        {
            // Requires setActiveRule to have succeeded earlier. curPos indexes into curMatches,
            // and moveMatch keeps it within [0, Count) whenever Count is above 1.
            ia.Modify(locProcEnv, curMatches.GetMatch(curPos));
        }


        /// <summary>
        /// Apply the palladio 'AddaddiionalXPair' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addEW()
        {
            return locActions.addAdditionalXPair.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'addAdditionalYNode' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addNS()
        {
            return locActions.addAdditionalYNode.Apply(locProcEnv);
        }


        /// <summary>
        /// Generate a random derivation using the best probabilities.
        /// </summary>
        /// <returns></returns>
        public bool generateRandomDerivation()
        {
            // Starts from a fresh graph so a previous derivation never leaks in. The result of
            // init is ignored and the method always reports true.
            initialize();
            Random rng = new Random();
            //make grid
            locActions.setParameter.Apply(locProcEnv, "x_0", Math.Round(10.0 + rng.NextDouble() * (12.0), 2));
            locActions.setParameter.Apply(locProcEnv, "y_0", Math.Round(10.0 + rng.NextDouble() * (12.0), 2));

            locActions.addAdditionalXPair.Apply(locProcEnv);
            // x_1 comes from [6, 16) and y_1 from [10, 20). The pair and node must be added before
            // their parameters are set.
            locActions.setParameter.Apply(locProcEnv, "x_1", Math.Round(6.0 + rng.NextDouble() * (10.0), 2));

            locActions.addAdditionalYNode.Apply(locProcEnv);
            locActions.setParameter.Apply(locProcEnv, "y_1", Math.Round(10.0 + rng.NextDouble() * (10.0), 2));

            // An extra X pair is added with 80% probability. A fourth one follows only 20% of that
            // time, about 16% overall.
            if (rng.NextDouble() > 0.2)
            {
                locActions.addAdditionalXPair.Apply(locProcEnv);
                locActions.setParameter.Apply(locProcEnv, "x_2", Math.Round(8.0 + rng.NextDouble() * (10.0), 2));
                if (rng.NextDouble() > 0.8)
                {
                    locActions.addAdditionalXPair.Apply(locProcEnv);
                    locActions.setParameter.Apply(locProcEnv, "x_3", Math.Round(10.0 + rng.NextDouble() * (10.0), 2));
                }

            }
            if (rng.NextDouble() > 0.2)
            {
                locActions.addAdditionalYNode.Apply(locProcEnv);
                locActions.setParameter.Apply(locProcEnv, "y_2", Math.Round(10.0 + rng.NextDouble() * (10.0), 2));
            }

            locActions.finishGrid.Apply(locProcEnv);


            //using final rules, collapse some rand number of edges until we're down to some 'range of band' values
            //this could be aborted because there's no more edges to collapse, 
            for (int p = 0; p < 4; p++)
            {
                // The edge set is fetched again on every pass because each collapse changes the
                // graph. An enumerator from an earlier pass would describe edges that may no
                // longer exist.
                var xe = locModel.GetExactEdges(XDirectionEdge.TypeInstance);
                int c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing collapses as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        // MoveNext runs before the j < z test, so the enumerator always advances
                        // exactly z + 1 times and Current is the edge at index z. Example: z = 2
                        // stops on the third edge. z comes from rng.Next(c), so it is below c and
                        // Current is never past the end.
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        locActions.collapseXEdge.Apply(locProcEnv, n.Current as XDirectionEdge);
                    }
                }

                xe = locModel.GetExactEdges(YDirectionEdge.TypeInstance);
                c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing collapses as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        // Both the plain and the centre Y collapse are tried on the same chosen
                        // edge. Each rule's own pattern decides whether it applies to that edge.
                        locActions.collapseYEdge.Apply(locProcEnv, n.Current as YDirectionEdge);
                        locActions.collapseYCentreEdge.Apply(locProcEnv, n.Current as YDirectionEdge);
                    }
                }
            }

            //check to see if we should allow markers
            if (rng.Next(100) > 60)
            {
                locActions.makeAllISpaces.Apply(locProcEnv);
            }
            if (rng.Next(100) > 60)
            {
                locActions.makeAllPlusSpaces.Apply(locProcEnv);
            }
            if (rng.Next(100) > 60)
            {
                locActions.makeAllTSpaces.Apply(locProcEnv);
            }

            locActions.finishLayout.Apply(locProcEnv);
            // The layout is finished and realignment skipped straight to extensions. No random
            // realignment is made in this derivation.
            locActions.setExtensions.Apply(locProcEnv);


            //portico/columns

            if (rng.Next(100) > 30)
            {
                addPortico(false);
                // 59% of porticos get a colonnade. The rest get east-west walls, and 59% of those
                // also get columns.
                if (rng.Next(100) > 40)
                {
                    addColonnade(false);
                }
                else
                {
                    addEastWestWalls(false);
                    if (rng.Next(100) > 40)
                    {
                        addColumns(false);
                    }
                }
            }

            //protrusions
            if (rng.Next(100) > 50)
            {
                addNorthInflection();
            }

            locActions.setOpenings.Apply(locProcEnv);

            //windows 
            IAction_addRandomNorthSouthWindows rnsw = Action_addRandomNorthSouthWindows.Instance;
            // All matches are collected first with maxMatches 0, then each one is modified.
            // Windows therefore come from the graph as it was before any of them were added.
            IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> rnswMatches = rnsw.Match(locProcEnv, 0);
            foreach (Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in rnswMatches)
            {
                rnsw.Modify(locProcEnv, match);
            }
            IAction_addRandomEastWestWindows rewsw = Action_addRandomEastWestWindows.Instance;
            IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> rewswMatches = rewsw.Match(locProcEnv, 0);
            foreach (Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match in rewswMatches)
            {
                rewsw.Modify(locProcEnv, match);
            }

            // The external trio is attempted on both orientations, north (true) then south
            // (false).
            locActions.addExternalTrio.Apply(locProcEnv, true);
            locActions.addExternalTrio.Apply(locProcEnv, false);

            //doors.
            locActions.addRandomNorthSouthCentreDoor.ApplyStar(locProcEnv);
            int attempts = 0;
            // Doors are added one at a time until the flood check passes. The counter caps the
            // loop at 1000 additions, so it ends even if the layout can never become fully
            // accessible, and setParameters then runs anyway.
            while (!isEverythingAccesible() && attempts < 1000)
            {
                attempts++;
                if (rng.Next(100) > 50)
                {
                    locActions.addRandomEastWestDoors.Apply(locProcEnv);
                }
                else
                {
                    locActions.addRandomNorthSouthDoors.Apply(locProcEnv);
                }
            }

            locActions.setParameters.Apply(locProcEnv);

            return true;

        }


        /// <summary>
        /// Apply the palladio 'finishGrid' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finishGrid()
        {
            return locActions.finishGrid.Apply(locProcEnv);
        }


        /// <summary>
        /// Generate Random Grid for subsequent modification.
        /// </summary>
        /// <returns>Success of Operation</returns>
        public bool randomGrid() {
            // Assumes the graph already has x_0 and y_0 and that the grid is not finished. Only
            // the optional axes are added here, using the same ranges and probabilities as
            // generateRandomDerivation.
            Random rng = new Random();
            locActions.addAdditionalXPair.Apply(locProcEnv);
            locActions.setParameter.Apply(locProcEnv, "x_1", Math.Round(6.0+rng.NextDouble()*(10.0), 2));

            locActions.addAdditionalYNode.Apply(locProcEnv);
            locActions.setParameter.Apply(locProcEnv, "y_1", Math.Round(10.0 + rng.NextDouble() * (10.0), 2));

            if (rng.NextDouble() > 0.2)
            {
                locActions.addAdditionalXPair.Apply(locProcEnv);
                locActions.setParameter.Apply(locProcEnv, "x_2", Math.Round(8.0+rng.NextDouble() * (10.0), 2));
                if (rng.NextDouble() > 0.8)
                {
                    locActions.addAdditionalXPair.Apply(locProcEnv);
                    locActions.setParameter.Apply(locProcEnv, "x_3", Math.Round(10.0 + rng.NextDouble() * (10.0), 2));
                }
                
            }
            if (rng.NextDouble() > 0.2)
            {
                locActions.addAdditionalYNode.Apply(locProcEnv);
                locActions.setParameter.Apply(locProcEnv, "y_2", Math.Round(10.0+rng.NextDouble() * (10.0), 2));
            }

            return locActions.finishGrid.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'collapsibleXEdge' rule with the current settings.
        /// </summary>
        /// <param name="xde">X-Direction Edge to be collapsed.</param>
        /// <returns>Success of the rule application.</returns>
        public bool collapseXEdge(XDirectionEdge xde)
        {
            // A null edge returns false without running the rule.
            if (xde != null)
            {
                return locActions.collapseXEdge.Apply(locProcEnv, xde);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Can you collapse any of the edges at this time?
        /// </summary>
        /// <returns>True if you can collapse one.</returns>
        public bool hasCollapsableXEdge()
        {
            return locActions.collapsableXEdge.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'collapseYEdge' rule with the current settings.
        /// </summary>
        /// <param name="yde">Y-Direction Edge to be collapsed.</param>
        /// <returns>Success of the rule application.</returns>
        public bool collapseYEdge(YDirectionEdge yde)
        {
            if (yde != null)
            {
                return locActions.collapseYEdge.Apply(locProcEnv, yde);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Can you collapse any of the edges at this time?
        /// </summary>
        /// <returns>True if you can collapse one.</returns>
        public bool hasCollapsableYEdge()
        {
            return locActions.collapsableYEdge.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'collapseYCentreEdge' rule with the current settings.
        /// </summary>
        /// <param name="yde">Y-Direction Edge to be collapsed.</param>
        /// <returns>Success of the rule application.</returns>
        public bool collapseYCentreEdge(YDirectionEdge yde)
        {
            if (yde != null)
            {
                return locActions.collapseYCentreEdge.Apply(locProcEnv, yde);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Can you collapse any of the edges at this time?
        /// </summary>
        /// <returns>True if you can collapse one.</returns>
        public bool hasCollapsableYCentreEdge()
        {
            return locActions.collapsableYCentreEdge.Apply(locProcEnv);
        }

        /// <summary>
        /// Attempt to apply makeAllISpaces on the first valid match.
        /// </summary>
        /// <returns>Success of rule application.</returns>
        public bool makeISpace() {
            IAction_makeAllISpaces rule = Action_makeAllISpaces.Instance;
            // maxMatches 1 limits the search to a single match, which is all that is applied. The
            // check below only distinguishes none from some.
            IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                Rule_makeAllISpaces.IMatch_makeAllISpaces e = m.First;
                rule.Modify(locProcEnv, e);
                return true;
            }
            else
            {
                // A dialog is shown when nothing matches, so this method needs a UI thread.
                MessageBox.Show("No valid matches found.", "Rule not applicable.");
                return false;
            }
        }

        /// <summary>
        /// Test whether the makeAllISpaces rule can be applied.
        /// </summary>
        /// <returns>Meets the preconditions.</returns>
        public bool canDoISpace()
        {
            IAction_makeAllISpaces rule = Action_makeAllISpaces.Instance;
            IMatchesExact<Rule_makeAllISpaces.IMatch_makeAllISpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Attempt to apply makeAllPlusSpaces on all valid edges.
        /// </summary>
        /// <returns>Success of rule application.</returns>
        public bool makePlusSpace() {
            IAction_makeAllPlusSpaces rule = Action_makeAllPlusSpaces.Instance;
            IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces e = m.First;
                rule.Modify(locProcEnv, e);
                return true;
            }
            else
            {
                MessageBox.Show("No valid matches found.", "Rule not applicable.");
                return false;
            }
        }



        /// <summary>
        /// Test whether the makeAllPlusSpaces rule can be applied.
        /// </summary>
        /// <returns>Meets the preconditions.</returns>
        public bool canDoPlusSpace()
        {
            IAction_makeAllPlusSpaces rule = Action_makeAllPlusSpaces.Instance;
            IMatchesExact<Rule_makeAllPlusSpaces.IMatch_makeAllPlusSpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Attempt to apply makeAllTSpaces on the first valid match.
        /// </summary>
        /// <returns>Success of rule application.</returns>
        public bool makeTSpace() {
            IAction_makeAllTSpaces rule = Action_makeAllTSpaces.Instance;
            IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                Rule_makeAllTSpaces.IMatch_makeAllTSpaces e = m.First;
                rule.Modify(locProcEnv, e);
                return true;
            }
            else
            {
                MessageBox.Show("No valid matches found.", "Rule not applicable.");
                return false;
            }
        }



        /// <summary>
        /// Test whether the makeAllTSpaces rule can be applied.
        /// </summary>
        /// <returns>Meets the preconditions.</returns>
        public bool canDoTSpace()
        {
            IAction_makeAllTSpaces rule = Action_makeAllTSpaces.Instance;
            IMatchesExact<Rule_makeAllTSpaces.IMatch_makeAllTSpaces> m = rule.Match(locProcEnv, 1);
            if (m.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Apply the palladio 'finishLayout' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finishLayout()
        {
            return locActions.finishLayout.Apply(locProcEnv);
        }


        /// <summary>
        /// Random finishLayout.
        /// </summary>
        /// <returns>Success of the operation.</returns>
        public bool randomLayout()
        {
            Random rng = new Random();
            for (int p = 0; p < 4; p++)
            {
                var xe = locModel.GetExactEdges(XDirectionEdge.TypeInstance);
                int c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing collapses as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        locActions.collapseXEdge.Apply(locProcEnv, n.Current as XDirectionEdge);
                    }
                }

                xe = locModel.GetExactEdges(YDirectionEdge.TypeInstance);
                c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing collapses as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        locActions.collapseYEdge.Apply(locProcEnv, n.Current as YDirectionEdge);
                        locActions.collapseYCentreEdge.Apply(locProcEnv, n.Current as YDirectionEdge);
                    }
                }
            }

            //check to see if we should allow markers
            if (rng.Next(100) > 60)
            {
                locActions.makeAllISpaces.Apply(locProcEnv);
            }
            if (rng.Next(100) > 60)
            {
                locActions.makeAllPlusSpaces.Apply(locProcEnv);
            }
            if (rng.Next(100) > 60)
            {
                locActions.makeAllTSpaces.Apply(locProcEnv);
            }

            return locActions.finishLayout.Apply(locProcEnv);
        }



        /// <summary>
        /// Apply the palladio 'realignXEdge' rule with the current settings.
        /// </summary>
        /// <param name="xde">X-Direction Edge to be realigned.</param>
        /// <param name="offset">Offset from it's current position in meters.</param>
        /// <returns>Success of the rule application.</returns>
        public bool realignXEdge(XDirectionEdge xde, double offset)
        {
            if (xde != null)
            {
                return locActions.realignXEdge.Apply(locProcEnv, xde, offset);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Can you realign any of the edges at this time?
        /// </summary>
        /// <returns>True if you can realign one.</returns>
        public bool hasRealignableXEdge()
        {
            return locActions.realignableXEdge.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'realignYEdge' rule with the current settings.
        /// </summary>
        /// <param name="yde">Y-Direction Edge to be realigned.</param>
        /// <param name="offset">Offset from it's current position in meters.</param>
        /// <returns>Success of the rule application.</returns>
        public bool realignYEdge(YDirectionEdge yde, double offset)
        {
            if (yde != null)
            {
                return locActions.realignYEdge.Apply(locProcEnv, yde, offset);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Can you realign any of the edges at this time?
        /// </summary>
        /// <returns>True if you can realign one.</returns>
        public bool hasRealignableYEdge()
        {
            return locActions.realignableYEdge.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'realignYCentreEdge' rule with the current settings.
        /// </summary>
        /// <param name="yde">Y-Direction Edge to be realigned.</param>
        /// <param name="offset">Offset from it's current position in meters.</param>
        /// <returns>Success of the rule application.</returns>
        public bool realignYCentreEdge(YDirectionEdge yde, double offset)
        {
            if (yde != null)
            {
                return locActions.realignYCentreEdge.Apply(locProcEnv, yde, offset);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Can you realign any of the edges at this time?
        /// </summary>
        /// <returns>True if you can realign one.</returns>
        public bool hasRealignableYCentreEdge()
        {
            return locActions.realignableYCentreEdge.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'setExtensions' rule.  This finishes the realignment and moves on to the extensions.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finishRealign()
        {
            return locActions.setExtensions.Apply(locProcEnv);
        }


        /// <summary>
        /// Random Realign.
        /// </summary>
        /// <returns>Success of the operation.</returns>
        public bool randomRealign()
        {
            Random rng = new Random();
            for (int p = 0; p < 4; p++)
            {
                var xe = locModel.GetExactEdges(XDirectionEdge.TypeInstance);
                int c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing realignments as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        // Each chosen edge is realigned by an offset of 1, with the same
                        // pick-by-index and falling-chance scheme as the collapses.
                        locActions.realignXEdge.Apply(locProcEnv, n.Current as XDirectionEdge,1);
                    }
                }

                xe = locModel.GetExactEdges(YDirectionEdge.TypeInstance);
                c = xe.Count();
                if (c > 0)
                {//if we can
                    IEnumerator<IEdge> n = xe.GetEnumerator();
                    int z = rng.Next(c);
                    int j = 0;
                    //chance to just skip or doing realignments as we loop
                    if (rng.NextDouble() > (0.3 * p))//decrease chance linearly with number of rules applied.
                    {
                        while (n.MoveNext() && j < z)
                        {
                            j++;
                        }
                        // The plain and centre Y realignments are both tried on the same edge, and
                        // the matching rule decides which applies.
                        locActions.realignYEdge.Apply(locProcEnv, n.Current as YDirectionEdge,1);
                        locActions.realignYCentreEdge.Apply(locProcEnv, n.Current as YDirectionEdge,1);
                    }
                }
            }
            
            // Finishing realignment moves the graph on to the extensions stage, whichever
            // realignments happened above.
            return locActions.setExtensions.Apply(locProcEnv);
        }


        /// <summary>
        /// Check whether a north orientatation meets the preconditions for the addPortico rule.
        /// </summary>
        /// <param name="north">The X-Direction Orientation Node.</param>
        /// <returns>Success.</returns>
        public bool isPotentialPortico(bool north) {
            return locActions.isPotentialPortico.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Adds a portico on a Northern Orientation.
        /// </summary>
        /// <param name="north">North or South</param>
        /// <returns></returns>
        public bool addPortico(bool north) {
            return locActions.addPortico.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check whether the Portico has been applied.
        /// </summary>
        /// <param name="north">XDirection Orientation.</param>
        /// <returns>Has been applied.</returns>
        public bool isPortico(bool north)
        {
            return locActions.isPortico.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check whether a X-Direction Orientation meets the preconditions for the makeIntoLoggia rule.
        /// </summary>
        /// <param name="north">The X-Direction Orientation Node.</param>
        /// <returns>Success.</returns>
        public bool isPotentialLoggia(bool north) {
            return locActions.isPotentialLoggia.Apply(locProcEnv, north);
        }

        /// <summary>
        /// Attempt to apply makeIntoLoggia, then remove the walls from the loggia.
        /// </summary>
        /// <returns>Success of rule application.</returns>
        public bool makeIntoLoggia(bool north) {
            bool result = locActions.makeIntoLoggia.Apply(locProcEnv,north);
            if (result)
            {
                // Wall deletion runs only after a successful conversion. The result then reflects
                // the deletion, so false can mean the loggia was made but its walls were not
                // removed.
                result = locActions.deleteWallsFromLoggia.Apply(locProcEnv, north);
            }
            return result;
        }


        /// <summary>
        /// Check whether the loggia have been applied.
        /// </summary>
        /// <param name="north">XDirection Orientation.</param>
        /// <returns>Has been applied.</returns>
        public bool isLoggia(bool north)
        {
            return locActions.isLoggia.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Apply the palladio 'addWallsToLoggia' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addLoggiaWalls(bool north)
        {
            return locActions.addWallsToLoggia.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Apply the palladio 'addEastWestWalls' rule with the current settings.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>Whether the rule was applied.</returns>
        public bool addEastWestWalls(bool north) {
            return locActions.addEastWestWalls.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have east west wallls.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has them.</returns>
        public bool hasSideWalls(bool north) {
            return locActions.hasSideWalls.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have east west columns.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has them.</returns>
        public bool hasSideColumns(bool north)
        {
            return locActions.hasSideColumns.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have north south wallls.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has them.</returns>
        public bool hasFrontWalls(bool north)
        {
            return locActions.hasFrontWalls.Apply(locProcEnv, north);
        }

        /// <summary>
        /// Check if it has the middle of 3 walls.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has 3 walls.</returns>
        public bool hasWidthOfThree(bool north)
        {
            return locActions.hasWidthOfThree.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have north south columns.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has them.</returns>
        public bool hasFrontColumns(bool north)
        {
            return locActions.hasFrontColumns.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have inflections.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if it has them.</returns>
        public bool hasInflection(bool north)
        {
            return locActions.hasInflection.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Apply the palladio 'addColonnade' rule with the current settings.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>Whether the rule was applied.</returns>
        public bool addColonnade(bool north)
        {
            return locActions.addColonnade.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Apply the palladio 'addNorthOrSouthColumns' rule with the current settings.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>Whether the rule was applied.</returns>
        public bool addColumns(bool north)
        {
            return locActions.addNorthOrSouthColumns.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we can add an entrance to this orientation.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>True if we can add it.</returns>
        public bool isPotentialEntrance(bool north) {
            return locActions.isPotentialEntrance.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Apply the palladio 'addEntrance' rule with the current settings.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>Whether the rule was applied.</returns>
        public bool addEntrance(bool north) {
            return locActions.addEntrance.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Check if we have an entrance on the X-direction orientation.
        /// </summary>
        /// <param name="north">North or South.</param>
        /// <returns>Whether the rule was applied.</returns>
        public bool isEntrance(bool north) {
            return locActions.isEntrance.Apply(locProcEnv, north);
        }


        /// <summary>
        /// Applies the northern inflection rule as a star.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addNorthInflection()
        {
            // Applied until no match remains, so every eligible north position is inflected in one
            // call.
            return locActions.addNorthInflection.ApplyStar(locProcEnv);
        }


        /// <summary>
        /// Applies the southern inflection rule as a star.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addSouthInflection()
        {
            return locActions.addSouthInflection.ApplyStar(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'setOpenings' rule with the current settings.  This finishes the extensions and moves on to openings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finishExtensions()
        {
            return locActions.setOpenings.Apply(locProcEnv);
        }


        /// <summary>
        /// Random externsions, find the probabilitys.
        /// </summary>
        /// <returns>Success of application of any rules.</returns>
        public bool randomExtensions()
        {
            Random rng = new Random();

            //portico/columns

            if (rng.Next(100) > 30)
            {
                // Same choices and probabilities as the extensions step in
                // generateRandomDerivation, all on the southern orientation.
                addPortico(false);
                if (rng.Next(100) > 40)
                {
                    addColonnade(false);
                }
                else
                {
                    addEastWestWalls(false);
                    if (rng.Next(100) > 40)
                    {
                        addColumns(false);
                    }
                }
            }

            //protrusions
            if (rng.Next(100) > 50)
            {
                addNorthInflection();
            }
           

            return locActions.setOpenings.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'setParameters' rule with the current settings.  This finishes the openings and moves on to parameters.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finishOpenings()
        {
            return locActions.setParameters.Apply(locProcEnv);
        }


        /// <summary>
        /// Random Openings.
        /// </summary>
        /// <returns>Success of the operation.</returns>
        public bool randomOpenings()
        {
            // Seeded from the clock on each call; the door loop below draws from it to choose
            // between east-west and north-south doors.
            Random rng = new Random();
            //windows 
            IAction_addRandomNorthSouthWindows rnsw = Action_addRandomNorthSouthWindows.Instance;
            IMatchesExact<Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows> rnswMatches = rnsw.Match(locProcEnv, 0);
            foreach (Rule_addRandomNorthSouthWindows.IMatch_addRandomNorthSouthWindows match in rnswMatches)
            {
                rnsw.Modify(locProcEnv, match);
            }
            IAction_addRandomEastWestWindows rewsw = Action_addRandomEastWestWindows.Instance;
            IMatchesExact<Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows> rewswMatches = rewsw.Match(locProcEnv, 0);
            foreach (Rule_addRandomEastWestWindows.IMatch_addRandomEastWestWindows match in rewswMatches)
            {
                rewsw.Modify(locProcEnv, match);
            }

            locActions.addExternalTrio.Apply(locProcEnv, true);
            locActions.addExternalTrio.Apply(locProcEnv, false);

            //doors.
            locActions.addRandomNorthSouthCentreDoor.ApplyStar(locProcEnv);
            int attempts = 0;
            // Same capped loop as in generateRandomDerivation. After 1000 tries the method
            // continues without reaching full accessibility.
            while (!isEverythingAccesible() && attempts < 1000)
            {
                attempts++;
                if (rng.Next(100) > 50)
                {
                    locActions.addRandomEastWestDoors.Apply(locProcEnv);
                }
                else
                {
                    locActions.addRandomNorthSouthDoors.Apply(locProcEnv);
                }
            }

            return locActions.setParameters.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'finalize' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool finalize()
        {
            return locActions.finalize.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'missingNorthSouthWindows' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingNSWindows()
        {
            return locActions.missingNorthSouthWindows.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'addNorthSouthWindows' rule with the current settings.
        /// </summary>
        /// <param name="yde">A Y direction edge.</param>
        /// <returns>Success of the rule application.</returns>
        public bool addNSWindows(YDirectionEdge yde)
        {
            return locActions.addNorthSouthWindows.Apply(locProcEnv, yde);
        }


        /// <summary>
        /// Apply the palladio 'missingEastWestWindows' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingEWWindows()
        {
            return locActions.missingEastWestWindows.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'addEastWestWindows' rule with the current settings.
        /// </summary>
        /// <param name="xde">A X direction edge.</param>
        /// <returns>Success of the rule application.</returns>
        public bool addEWWindows(XDirectionEdge xde)
        {
            return locActions.addEastWestWindows.Apply(locProcEnv, xde);
        }


        /// <summary>
        /// Apply the palladio 'addNorthSouthDoors' rule with the current settings.
        /// </summary>
        /// <param name="yde">A Y direction edge.</param>
        /// <returns>Success of the rule application.</returns>
        public bool addNSDoors(YDirectionEdge yde)
        {
            return locActions.addNorthSouthDoors.Apply(locProcEnv, yde);
        }


        /// <summary>
        /// Apply the palladio 'missingNorthSouthDoors' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingNSDoors()
        {
            return locActions.missingNorthSouthDoors.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'addEastWestDoors' rule with the current settings.
        /// </summary>
        /// <param name="xde">A X direction edge.</param>
        /// <returns>Success of the rule application.</returns>
        public bool addEWDoors(XDirectionEdge xde)
        {
            return locActions.addEastWestDoors.Apply(locProcEnv, xde);
        }


        /// <summary>
        /// Apply the palladio 'missingEastWestDoors' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingEWDoors()
        {
            return locActions.missingEastWestDoors.Apply(locProcEnv);
        }


        /// <summary>
        /// Apply the palladio 'addNorthSouthCentreDoor' rule with the current settings.
        /// </summary>
        /// <param name="yde">A Y direction edge.</param>
        /// <returns>Success of the rule application.</returns>
        public bool addCentreDoor(YDirectionEdge yde)
        {
            return locActions.addNorthSouthCentreDoor.Apply(locProcEnv, yde);
        }


        /// <summary>
        /// Apply the palladio 'missingNorthSouthCentreDoor' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingCentreDoor()
        {
            return locActions.missingNorthSouthCentreDoor.Apply(locProcEnv);
        }

        /// <summary>
        /// Apply the palladio 'addExternalTrio' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addExternalTrio(bool north)
        {
            return locActions.addExternalTrio.Apply(locProcEnv, north);
        }

        /// <summary>
        /// Apply the palladio 'missingExternalTrio' rule with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool missingExternalTrio(bool north)
        {
            return locActions.missingExternalTrio.Apply(locProcEnv, north);
        }

        /// <summary>
        /// Apply the palladio 'updateParameter' rule, or 'setParameter' if that fails, with the current settings.
        /// </summary>
        /// <returns>Success of the rule application.</returns>
        public bool addParameter(string name, double value)
        {
            // Tries update first and creates the parameter only when update fails. This keeps a
            // name from being stored twice, and lets the property grid write values that did not
            // exist yet.
            return locActions.updateParameter.Apply(locProcEnv, name, value) || locActions.setParameter.Apply(locProcEnv, name, value);
        }


        /// <summary>
        /// Checks whether the model is in an empty state.
        /// </summary>
        /// <returns>success</returns>
        public bool isEmpty() {
            return locActions.isEmpty.Apply(locProcEnv);
        }


        /// <summary>
        /// Checks whether the model is fully gridded.
        /// </summary>
        /// <returns>success</returns>
        public bool isGrid()
        {
            return locActions.isGrid.Apply(locProcEnv);
        }


        /// <summary>
        /// Checks whether the model is fully laid out.
        /// </summary>
        /// <returns>success</returns>
        public bool isLayout()
        {
            return locActions.isLayout.Apply(locProcEnv);
        }

        /// <summary>
        /// Checks whether the model is fully realigned.
        /// </summary>
        /// <returns>success</returns>
        public bool isRealign()
        {
            return locActions.isRealign.Apply(locProcEnv);
        }

        /// <summary>
        /// Checks whether the model is fully extended.
        /// </summary>
        /// <returns>success</returns>
        public bool isExtensions()
        {
            return locActions.isExtensions.Apply(locProcEnv);
        }

        /// <summary>
        /// Checks whether all of the windows are on the model.
        /// </summary>
        /// <returns>success</returns>
        public bool isOpenings()
        {
            return locActions.isOpenings.Apply(locProcEnv);
        }


        /// <summary>
        /// Checks whether all of the openings are properly connecting to one another.
        /// </summary>
        /// <returns>Success of the operation.</returns>
        public bool isEverythingAccesible()
        {
            bool result = false;
            // The visited flag marks nodes reached by the flood. It is freed before returning, so
            // repeated calls, such as one per door-loop iteration, do not use up the graph's
            // flags.
            int f = locModel.AllocateVisitedFlag();
            locActions.startFlood.Apply(locProcEnv,f);
            // startFlood wets the starting point, and floodStep is applied until no further node
            // can be reached.
            locActions.floodStep.ApplyStar(locProcEnv, f);
            //check
            //applying dryNode returns true if at least one node does not have an indicator as true
            //(as in it didn't acquire a wet spot)
            result=!locActions.dryNode.Apply(locProcEnv, f);
            locModel.FreeVisitedFlag(f);

            // Accessibility alone is not enough. The openings stage must also be complete for this
            // to return true.
            return (result && locActions.isOpenings.Apply(locProcEnv));
        }


        /// <summary>
        /// Checks whether the model is finalized and has correct parameters.
        /// </summary>
        /// <returns>success</returns>
        public bool isParameters()
        {
            return locActions.isParameters.Apply(locProcEnv);
        }


        /// <summary>
        /// Enables the property window's grid.  Searches through the graph to see what parameters are available to be set
        /// between two X direction orientations and two Y direction orientations.
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns>Returns the property collection.</returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            ArrayList properties = new ArrayList();

            int s = 0;
            int e = 0;
            int f = 0;
            IEnumerable<INode> on = locModel.GetExactNodes(OrientationNode.TypeInstance);
            foreach (OrientationNode n in on)
            {
                //get south side
                if (n.Direction == ENUM_Directions.SOUTH)
                {
                    IEnumerable<IEdge> ye = n.GetExactIncident(YDirectionEdge.TypeInstance);
                    // Counts the Y edges at the south orientation minus one. The X rows below use
                    // only half of it: s = 5 gives s / 2 = 2 rows, i = 0 and 1.
                    s = ye.Count() - 1;
                }
                //get east side
                if (n.Direction == ENUM_Directions.EAST)
                {
                    IEnumerable<IEdge> xe = n.GetExactIncident(XDirectionEdge.TypeInstance);
                    e = xe.Count() - 1;

                    foreach (XDirectionEdge xde in xe)
                    {
                        // f starts at 0 and only moves down, and only when an edge's AxisID + 1 is
                        // below the current f. With non-negative axis IDs it stays 0, and the Y
                        // rows start at index 0.
                        if (xde.AxisID + 1 < f)
                        {
                            f = xde.AxisID + 1;
                        }
                    }
                }
            }


            for (int i = 0; i < s / 2; i++)
            {
                int j = i + 1;
                int a = i;
                // The first row's lower label is shown as -1 rather than 0. Example: i = 0 gives
                // the row name "-1 — 1", bound to parameter "x_0".
                if (a == 0)
                {
                    a--;
                }
                double v = 0;
                attributes = new Attribute[2];
                attributes[0] = new CategoryAttribute("Grid Settings");

                string name = a + " — " + j;
                string trueName = "x_" + i;

                attributes[1] = new DescriptionAttribute("Width of the grid from " + a + " to " + j);

                // A grid width not yet stored in the graph is shown as 10. The value is only
                // written once the user edits it.
                if (!locActions.getParameter.Apply(locProcEnv, trueName, ref v))
                {
                    v = 10;
                }

                ParameterDescriptor nsrow = new ParameterDescriptor(name, trueName, v, attributes);
                properties.Add(nsrow);

                // Rows whose lower label is 0 or below (only the first) get no enfilade position.
                // Example: i = 1 adds "a_x_1" with default 0.5.
                if (a > 0)
                {
                    attributes = new Attribute[2];
                    attributes[0] = new CategoryAttribute("Enfilade Settings");

                    trueName = "a_x_" + i;

                    attributes[1] = new DescriptionAttribute("Position [0;1] of the enfilade between " + a + " and " + j);

                    if (!locActions.getParameter.Apply(locProcEnv, trueName, ref v))
                    {
                        v = 0.5;
                    }

                    ParameterDescriptor nsea = new ParameterDescriptor(name, trueName, v, attributes);
                    properties.Add(nsea);
                }
            }

            // Runs e - 1 times starting at f. Example: e = 3, f = 0 gives rows "y_0" and "y_1",
            // each with a width and an enfilade position.
            for (int i = f; i < e + f - 1; i++)
            {
                int j = i;
                int k = i + 1;
                double v = 0;
                attributes = new Attribute[2];
                attributes[0] = new CategoryAttribute("Grid Settings");

                string name = j + "' — " + k + "'";
                string trueName = "y_" + i;

                attributes[1] = new DescriptionAttribute("Width of the grid from " + j + "' to " + k + "'");

                if (!locActions.getParameter.Apply(locProcEnv, trueName, ref v))
                {
                    v = 10;
                }

                ParameterDescriptor ewrow = new ParameterDescriptor(name, trueName, v, attributes);
                properties.Add(ewrow);

                attributes = new Attribute[2];
                attributes[0] = new CategoryAttribute("Enfilade Settings");

                trueName = "a_y_" + i;

                attributes[1] = new DescriptionAttribute("Position [0;1] of the enfilade between " + j + "' and " + k + "'");

                // An enfilade position not yet stored defaults to 0.5, the midpoint of its [0;1]
                // range.
                if (!locActions.getParameter.Apply(locProcEnv, trueName, ref v))
                {
                    v = 0.5;
                }

                ParameterDescriptor ewea = new ParameterDescriptor(name, trueName, v, attributes);
                properties.Add(ewea);
            }

            PropertyDescriptor[] pds = (PropertyDescriptor[])properties.ToArray(typeof(PropertyDescriptor));
            return new PropertyDescriptorCollection(pds);
        }


        /// <summary>
        /// Class is used for the figuring out what rows are available to be set using the property grid.
        /// </summary>
        protected class ParameterDescriptor : PropertyDescriptor
        {
            /// <summary>
            /// Instances are built fresh on each GetProperties call. The cached value is the
            /// graph's value at that moment, or the default.
            /// </summary>
            private string _name;
            private double _value;
            private string _trueName;

            internal ParameterDescriptor(string name, string trueName, double value, Attribute[] attributes)
                : base(name, attributes)
            {
                _name = name;
                _value = value;
                _trueName = trueName;
            }

            public override Type PropertyType
            {
                get { return typeof(double); }
            }

            public override void SetValue(object component, object value)
            {
                // Writes go straight into the graph through addParameter. The cast to
                // ContainerPalladio holds because GetPropertyOwner always returns this container.
                _value = (double)value;
                ContainerPalladio c = (ContainerPalladio)component;
                c.addParameter(_trueName, _value);
            }

            public override object GetValue(object component)
            {
                // Returns the cached value rather than re-reading the graph. Changes made to the
                // graph by other means show up only after the properties are fetched again.
                return _value;
            }

            public override bool IsReadOnly
            {
                get
                {
                    return false;
                }
            }

            public override Type ComponentType
            {
                get
                {
                    return null;
                }
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }


        /// <summary>
        /// Gets the name of the component instance. 
        /// </summary>
        /// <returns>The name of the component instance, or Nothing if the component does not have a name.</returns>
        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }


        /// <summary>
        /// Gets the default event for a component.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptor" /> that represents the default event for the object, or null if this object does not have events.</returns>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }


        /// <summary>
        /// Gets the name of the class for this component instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> containing the class name of the object, or null if the class does not have a name.</returns>
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }


        /// <summary>
        /// Gets the events for this instance of a component using the specified attribute array as a filter.
        /// </summary>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute" /> that is used as a filter.</param>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptorCollection" /> that represents the filtered events for this component instance.</returns>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }


        /// <summary>
        /// Gets the events for this instance of a component.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptorCollection" /> that represents the events for this component instance.</returns>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }


        /// <summary>
        /// Returns a type converter for this component instance.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.TypeConverter" /> that is the converter for this object, or null if there is no <see cref="T:System.ComponentModel.TypeConverter" /> for this object.</returns>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }


        /// <summary>
        /// Returns an object that represents the property described by the specified property descriptor.
        /// </summary>
        /// <param name="pd">A <see cref="T:System.ComponentModel.PropertyDescriptor" /> that represents the property whose owner is to be found.</param>
        /// <returns>An <see cref="T:System.Object" /> that represents the owner of the specified property.</returns>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor is owned by this container, which is what
            // ParameterDescriptor.SetValue casts to.
            return this;
        }


        /// <summary>
        /// Gets the attributes for this component instance.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.AttributeCollection" /> containing the attributes for this object.</returns>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }


        /// <summary>
        /// Gets an editor of the specified type for this component instance.
        /// </summary>
        /// <param name="editorBaseType">A <see cref="T:System.Type" /> that represents the editor for this object.</param>
        /// <returns>An <see cref="T:System.Object" /> of the specified type that is the editor for this object, or null if the editor cannot be found.</returns>
        public Object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }


        /// <summary>
        /// Gets the default property for a component.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptor" /> that represents the default property for this object, or null if this object does not have properties.</returns>
        public PropertyDescriptor GetDefaultProperty()
        {
            // No default property, so the grid does not preselect any row.
            return null;
        }


        /// <summary>
        /// Gets the properties for this instance of a component.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" /> that represents the properties for this component instance.</returns>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless form delegates with an empty filter. The attributes argument is
            // not consulted when the rows are built.
            return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[] { });
        }

    }

}

/*
 * Registers the Palladio action set's rule patterns with the graph-rewrite engine's
 * pattern-container base class, so the engine can enumerate them. The constructor fills four
 * arrays once: the rule patterns, an empty subpattern list, a combined list of rules and
 * subpatterns, and an empty list of defined sequences. Each rule entry is read from its rule
 * class's static Instance member rather than newly constructed here. The four overriding
 * properties only hand these arrays back, so this type holds no logic beyond the contents and
 * order of the lists.
 */
using System.Windows.Forms;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Acts as a fixed catalogue of matching patterns; nothing here is rebuilt or changed after
	/// construction, so adding or removing a rule means editing the constructor's arrays directly.
	/// </summary>
	public class Palladio_RuleAndMatchingPatterns : GRGEN_LGSP.LGSPRuleAndMatchingPatterns
	{
		/// <summary>
		/// Builds every list eagerly, so reading any property after construction never returns
		/// null, though two of the arrays are empty.
		/// </summary>
		public Palladio_RuleAndMatchingPatterns()
		{
			// This action set has no subpatterns, so the list is a zero-length array rather than
			// null; code that loops over Subpatterns simply does nothing.
			subpatterns = new GRGEN_LGSP.LGSPMatchingPattern[] { };
			// Holds every rule of the action set, grouped so that related rules sit next to each
			// other, such as the grappa_rule_ variant, the plain rule and the check rule for each
			// collapse or realign step. The order is the order callers see when they enumerate
			// Rules.
			rules = new GRGEN_LGSP.LGSPRulePattern[] {
				Rule_missingNorthSouthWindows.Instance, Rule_missingEastWestWindows.Instance, Rule_missingNorthSouthDoors.Instance, Rule_missingEastWestDoors.Instance, Rule_missingExternalTrio.Instance, Rule_missingNorthSouthCentreDoor.Instance, Rule_init.Instance, Rule_addAdditionalXPair.Instance, Rule_addAdditionalYNode.Instance, Rule_finishGrid.Instance, Rule_fillGrid.Instance, Rule_orientate.Instance, Rule_grappa_rule_collapseXEdge.Instance, Rule_collapseXEdge.Instance, Rule_collapsableXEdge.Instance, Rule_grappa_rule_collapseYCentreEdge.Instance, Rule_collapseYCentreEdge.Instance, Rule_collapsableYCentreEdge.Instance, Rule_grappa_rule_collapseYEdge.Instance, Rule_collapseYEdge.Instance, Rule_collapsableYEdge.Instance, Rule_doCollapseNodes.Instance, Rule_makeAllISpaces.Instance, Rule_makeISpace.Instance, Rule_makeAllTSpaces.Instance, Rule_makeTSpace.Instance, Rule_makeAllPlusSpaces.Instance, Rule_makePlusSpace.Instance, Rule_finishLayout.Instance, Rule_sameMinXInterval.Instance, Rule_sameMaxXInterval.Instance, Rule_sameMinYInterval.Instance, Rule_sameMaxYInterval.Instance, Rule_setOffset.Instance, Rule_grappa_rule_realignXEdge.Instance, Rule_realignXEdge.Instance, Rule_realignableXEdge.Instance, Rule_grappa_rule_realignYCentreEdge.Instance, Rule_realignYCentreEdge.Instance, Rule_realignableYCentreEdge.Instance, Rule_grappa_rule_realignYEdge.Instance, Rule_realignYEdge.Instance, Rule_realignableYEdge.Instance, Rule_makeIntoLoggia.Instance, Rule_isPotentialLoggia.Instance, Rule_isLoggia.Instance, Rule_isPotentialPortico.Instance, Rule_isPortico.Instance, Rule_isPotentialEntrance.Instance, Rule_isEntrance.Instance, Rule_hasSideWalls.Instance, Rule_hasSideColumns.Instance, Rule_hasFrontWalls.Instance, Rule_hasWidthOfThree.Instance, Rule_hasFrontColumns.Instance, Rule_hasInflection.Instance, Rule_addEntrance.Instance, Rule_addPortico.Instance, Rule_addSouthInflection.Instance, Rule_addNorthInflectionOld.Instance, Rule_addNorthInflection.Instance, Rule_deleteWallsFromLoggia.Instance, Rule_addWallsToLoggia.Instance, Rule_addEastWestWalls.Instance, Rule_addNorthOrSouthColumns.Instance, Rule_addColonnade.Instance, Rule_deleteWall.Instance, Rule_addWall.Instance, Rule_addDoor.Instance, Rule_addColumns.Instance, Rule_grappa_rule_addNorthSouthWindows.Instance, Rule_addNorthSouthWindows.Instance, Rule_addRandomNorthSouthWindows.Instance, Rule_addNorthSouthWindowsByNum.Instance, Rule_grappa_rule_addEastWestWindows.Instance, Rule_addEastWestWindows.Instance, Rule_addRandomEastWestWindows.Instance, Rule_addEastWestWindowsByNum.Instance, Rule_grappa_rule_addNorthSouthDoors.Instance, Rule_addNorthSouthDoors.Instance, Rule_addRandomNorthSouthDoors.Instance, Rule_addNorthSouthDoorsByNum.Instance, Rule_grappa_rule_addEastWestDoors.Instance, Rule_addEastWestDoors.Instance, Rule_addRandomEastWestDoors.Instance, Rule_addEastWestDoorsByNum.Instance, Rule_addExternalDoor.Instance, Rule_addExternalTrio.Instance, Rule_grappa_rule_addNorthSouthCentreDoor.Instance, Rule_addNorthSouthCentreDoor.Instance, Rule_addRandomNorthSouthCentreDoor.Instance, Rule_addNorthSouthCentreDoorByNum.Instance, Rule_startFlood.Instance, Rule_floodStep.Instance, Rule_dryNode.Instance, Rule_setParameter.Instance, Rule_updateParameter.Instance, Rule_getParameter.Instance, Rule_finalize.Instance, Rule_deleteOrientationEdge.Instance, Rule_copyNeigbourToNode.Instance, Rule_deleteNode.Instance, Rule_setEmpty.Instance, Rule_isEmpty.Instance, Rule_setGrid.Instance, Rule_isGrid.Instance, Rule_setLayout.Instance, Rule_isLayout.Instance, Rule_setRealign.Instance, Rule_isRealign.Instance, Rule_setExtensions.Instance, Rule_isExtensions.Instance, Rule_setOpenings.Instance, Rule_isOpenings.Instance, Rule_setParameters.Instance, Rule_isParameters.Instance, Rule_getXEdge.Instance, Rule_getYEdge.Instance
			};
			// With no subpatterns, this combined list must hold exactly the rule entries, in the
			// same order as the rules array. The arrays are typed differently, but C# accepts each
			// rule pattern here, since it is also a matching pattern. A rule added to or removed
			// from the rules array has to be changed here in the same position as well, or the two
			// lists would no longer agree.
			rulesAndSubpatterns = new GRGEN_LGSP.LGSPMatchingPattern[] {
				Rule_missingNorthSouthWindows.Instance, Rule_missingEastWestWindows.Instance, Rule_missingNorthSouthDoors.Instance, Rule_missingEastWestDoors.Instance, Rule_missingExternalTrio.Instance, Rule_missingNorthSouthCentreDoor.Instance, Rule_init.Instance, Rule_addAdditionalXPair.Instance, Rule_addAdditionalYNode.Instance, Rule_finishGrid.Instance, Rule_fillGrid.Instance, Rule_orientate.Instance, Rule_grappa_rule_collapseXEdge.Instance, Rule_collapseXEdge.Instance, Rule_collapsableXEdge.Instance, Rule_grappa_rule_collapseYCentreEdge.Instance, Rule_collapseYCentreEdge.Instance, Rule_collapsableYCentreEdge.Instance, Rule_grappa_rule_collapseYEdge.Instance, Rule_collapseYEdge.Instance, Rule_collapsableYEdge.Instance, Rule_doCollapseNodes.Instance, Rule_makeAllISpaces.Instance, Rule_makeISpace.Instance, Rule_makeAllTSpaces.Instance, Rule_makeTSpace.Instance, Rule_makeAllPlusSpaces.Instance, Rule_makePlusSpace.Instance, Rule_finishLayout.Instance, Rule_sameMinXInterval.Instance, Rule_sameMaxXInterval.Instance, Rule_sameMinYInterval.Instance, Rule_sameMaxYInterval.Instance, Rule_setOffset.Instance, Rule_grappa_rule_realignXEdge.Instance, Rule_realignXEdge.Instance, Rule_realignableXEdge.Instance, Rule_grappa_rule_realignYCentreEdge.Instance, Rule_realignYCentreEdge.Instance, Rule_realignableYCentreEdge.Instance, Rule_grappa_rule_realignYEdge.Instance, Rule_realignYEdge.Instance, Rule_realignableYEdge.Instance, Rule_makeIntoLoggia.Instance, Rule_isPotentialLoggia.Instance, Rule_isLoggia.Instance, Rule_isPotentialPortico.Instance, Rule_isPortico.Instance, Rule_isPotentialEntrance.Instance, Rule_isEntrance.Instance, Rule_hasSideWalls.Instance, Rule_hasSideColumns.Instance, Rule_hasFrontWalls.Instance, Rule_hasWidthOfThree.Instance, Rule_hasFrontColumns.Instance, Rule_hasInflection.Instance, Rule_addEntrance.Instance, Rule_addPortico.Instance, Rule_addSouthInflection.Instance, Rule_addNorthInflectionOld.Instance, Rule_addNorthInflection.Instance, Rule_deleteWallsFromLoggia.Instance, Rule_addWallsToLoggia.Instance, Rule_addEastWestWalls.Instance, Rule_addNorthOrSouthColumns.Instance, Rule_addColonnade.Instance, Rule_deleteWall.Instance, Rule_addWall.Instance, Rule_addDoor.Instance, Rule_addColumns.Instance, Rule_grappa_rule_addNorthSouthWindows.Instance, Rule_addNorthSouthWindows.Instance, Rule_addRandomNorthSouthWindows.Instance, Rule_addNorthSouthWindowsByNum.Instance, Rule_grappa_rule_addEastWestWindows.Instance, Rule_addEastWestWindows.Instance, Rule_addRandomEastWestWindows.Instance, Rule_addEastWestWindowsByNum.Instance, Rule_grappa_rule_addNorthSouthDoors.Instance, Rule_addNorthSouthDoors.Instance, Rule_addRandomNorthSouthDoors.Instance, Rule_addNorthSouthDoorsByNum.Instance, Rule_grappa_rule_addEastWestDoors.Instance, Rule_addEastWestDoors.Instance, Rule_addRandomEastWestDoors.Instance, Rule_addEastWestDoorsByNum.Instance, Rule_addExternalDoor.Instance, Rule_addExternalTrio.Instance, Rule_grappa_rule_addNorthSouthCentreDoor.Instance, Rule_addNorthSouthCentreDoor.Instance, Rule_addRandomNorthSouthCentreDoor.Instance, Rule_addNorthSouthCentreDoorByNum.Instance, Rule_startFlood.Instance, Rule_floodStep.Instance, Rule_dryNode.Instance, Rule_setParameter.Instance, Rule_updateParameter.Instance, Rule_getParameter.Instance, Rule_finalize.Instance, Rule_deleteOrientationEdge.Instance, Rule_copyNeigbourToNode.Instance, Rule_deleteNode.Instance, Rule_setEmpty.Instance, Rule_isEmpty.Instance, Rule_setGrid.Instance, Rule_isGrid.Instance, Rule_setLayout.Instance, Rule_isLayout.Instance, Rule_setRealign.Instance, Rule_isRealign.Instance, Rule_setExtensions.Instance, Rule_isExtensions.Instance, Rule_setOpenings.Instance, Rule_isOpenings.Instance, Rule_setParameters.Instance, Rule_isParameters.Instance, Rule_getXEdge.Instance, Rule_getYEdge.Instance
			};
			// No named rewrite sequences are defined for this action set, so the sequence list is
			// empty, not null.
			definedSequences = new GRGEN_LIBGR.DefinedSequenceInfo[] { };
		}

		/// <summary>
		/// Assigned only in the constructor; the Rules property returns this same array reference,
		/// not a copy.
		/// </summary>
		GRGEN_LGSP.LGSPRulePattern[] rules;
		/// <summary>
		/// Callers receive the live array, so replacing one of its elements would change what every
		/// later caller of Rules sees on this instance.
		/// </summary>
		public override GRGEN_LGSP.LGSPRulePattern[] Rules { get { return rules; } }
		/// <summary>
		/// Stays a zero-length array for the whole life of the object.
		/// </summary>
		GRGEN_LGSP.LGSPMatchingPattern[] subpatterns;
		/// <summary>
		/// Returns the empty subpattern array built in the constructor.
		/// </summary>
		public override GRGEN_LGSP.LGSPMatchingPattern[] Subpatterns { get { return subpatterns; } }
		/// <summary>
		/// Must stay in step with rules, since the constructor fills it with the same rule
		/// instances in the same order.
		/// </summary>
		GRGEN_LGSP.LGSPMatchingPattern[] rulesAndSubpatterns;
		/// <summary>
		/// Returns the live combined array; because there are no subpatterns, its contents match
		/// Rules one for one.
		/// </summary>
		public override GRGEN_LGSP.LGSPMatchingPattern[] RulesAndSubpatterns { get { return rulesAndSubpatterns; } }
		/// <summary>
		/// Built empty in the constructor and never filled afterwards.
		/// </summary>
		GRGEN_LIBGR.DefinedSequenceInfo[] definedSequences;
		/// <summary>
		/// Returns the empty sequence array, so enumerating DefinedSequences yields nothing for
		/// this action set.
		/// </summary>
		public override GRGEN_LIBGR.DefinedSequenceInfo[] DefinedSequences { get { return definedSequences; } }
	}
}

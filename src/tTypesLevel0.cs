/*
 * Level-zero type codes run from 2 to 13, and eLevel0Types is one past the last.
 */
namespace Autodesk.Adp {
public enum tTypesLevel0 {
	eDefinition = 2,
	eNode = 3,
	eType = 4,
	eLink = 5,
	eApply = 6,
	eTrait = 7,
	eAttribute = 8,
	eData = 9,
	eConstruct = 10,
	eSampler = 11,
	eEval = 12,
	eEnum = 13,
	eLevel0Types = 14
}
}

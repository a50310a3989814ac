/*
 * eRuntimeTypes is eCache + 1 = 2, which is one past the last runtime type code.
 */
namespace Autodesk.Adp {
public enum tTypesRuntime {
	eNull = 0,
	eCache = 1,
	eRuntimeTypes = eCache + 1
}
}

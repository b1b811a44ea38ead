/*
 * Two enums, SheetType (Receipt, Kitchen) and Alignment (Left, Middle, Right), each valued from 0.
 */
namespace DorteRel.Helper {
	public enum SheetType {
		Receipt,
		Kitchen
	}
	public enum Alignment {
		Left,
		Middle,
		Right
	}
}

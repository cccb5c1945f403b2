/*
 * Bit flags, one per border side, so sides combine; All is 1+2+4+8 = 15.
 */
using System;

namespace KRea.PrintingLibrary {
	[Flags]
	enum Borders {
		None = 0,
		Bottom = 8,
		Right = 4,
		Top = 2,
		Left = 1,
		All = Left | Top | Right | Bottom
	}
}

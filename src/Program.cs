// Top-level entry point that hands control to _SmallBasicProgram._Main.
_SmallBasicProgram._Main();

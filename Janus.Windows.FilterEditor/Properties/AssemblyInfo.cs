using System.Runtime.CompilerServices;

// The tests read the editor's internal state (colours, row height, built-in texts' layout).
[assembly: InternalsVisibleTo("Tests")]

using System.Runtime.CompilerServices;

// The tests reach the program's internal classes (Settings, ConfigStore, ...).
[assembly: InternalsVisibleTo("Selvaria.Tests")]

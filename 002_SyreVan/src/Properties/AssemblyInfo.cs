using System.Runtime.CompilerServices;

// Backup.exe reads AccountantSettings.DBPassword (fNewYear); the tests call the program's internals.
[assembly: InternalsVisibleTo("Backup")]
[assembly: InternalsVisibleTo("Accountant.Tests")]

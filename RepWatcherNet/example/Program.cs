// Exemple : la part du runtime, une procédure qui affiche chaque événement du dossier <dossier>
using System;
using System.IO;
using WL;

// The folder to watch comes from the first command-line argument.
FileSystemWatcher clWatcher = new FileSystemWatcher(args[0]);
var clFichier = new CWLDelegate_void_FileSystemEventHandler_object_System_IO_FileSystemEventArgs { Procedure = Affiche };
var clRenomme = new CWLDelegate_void_RenamedEventHandler_object_System_IO_RenamedEventArgs { Procedure = Affiche };
// One handler serves Created, Changed and Deleted because all three share the
// FileSystemEventHandler signature, while Renamed needs its own RenamedEventHandler wrapper.
FileSystemEventHandler pFichier = (FileSystemEventHandler)clFichier.GetDelegate();
clWatcher.Created += pFichier;
clWatcher.Changed += pFichier;
clWatcher.Deleted += pFichier;
clWatcher.Renamed += (RenamedEventHandler)clRenomme.GetDelegate();
// The watcher raises no events until this is set, and ReadLine keeps the process alive until Enter
// is pressed.
clWatcher.EnableRaisingEvents = true;
Console.ReadLine();

static void Affiche(object[] tabParam)
{
	// The second parameter holds the event arguments, and for a rename the old path is printed
	// before the new one.
	FileSystemEventArgs e = (FileSystemEventArgs)tabParam[1];
	string sAncien = e is RenamedEventArgs r ? r.OldFullPath + " -> " : "";
	Console.WriteLine($"{e.ChangeType} {sAncien}{e.FullPath}");
}

/*
 * Checks that the delegate wrappers pass the bound procedure a parameter array holding the sending
 * watcher and then the event arguments, first for a file creation and then for a rename in a fresh
 * temporary folder.
 */
using System.Collections.Concurrent;
using System.IO;
using WL;
using Xunit;

public class RepWatcherTests
{
	[Fact]
	public void Delegues_PortentEmetteurEtDetails()
	{
		string sDossier = Directory.CreateTempSubdirectory().FullName;
		BlockingCollection<object[]> tabAppel = new BlockingCollection<object[]>();
		using FileSystemWatcher clWatcher = new FileSystemWatcher(sDossier);
		// Each call's parameter array is added to a blocking collection because the watcher raises
		// its events on another thread.
		clWatcher.Created += (FileSystemEventHandler)new CWLDelegate_void_FileSystemEventHandler_object_System_IO_FileSystemEventArgs { Procedure = tabAppel.Add }.GetDelegate();
		clWatcher.Renamed += (RenamedEventHandler)new CWLDelegate_void_RenamedEventHandler_object_System_IO_RenamedEventArgs { Procedure = tabAppel.Add }.GetDelegate();
		clWatcher.EnableRaisingEvents = true;

		File.WriteAllText(Path.Combine(sDossier, "a.txt"), "");
		// Waits up to ten seconds for the creation event before failing.
		Assert.True(tabAppel.TryTake(out object[] tabParam, 10000));
		Assert.Same(clWatcher, tabParam[0]);
		Assert.Equal("a.txt", ((FileSystemEventArgs)tabParam[1]).Name);

		File.Move(Path.Combine(sDossier, "a.txt"), Path.Combine(sDossier, "b.txt"));
		Assert.True(tabAppel.TryTake(out tabParam, 10000));
		RenamedEventArgs clRenomme = (RenamedEventArgs)tabParam[1];
		Assert.Equal(("a.txt", "b.txt"), (clRenomme.OldName, clRenomme.Name));
	}
}

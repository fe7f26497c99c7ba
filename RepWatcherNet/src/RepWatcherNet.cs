/*
 * Wraps FileSystemEventHandler and RenamedEventHandler delegates so that each event passes its
 * sender and arguments through the inherited PrepareAppel, AddParam and ExecuteDelegate calls.
 */
using System.IO;

namespace WL
{

public class CWLDelegate_void_FileSystemEventHandler_object_System_IO_FileSystemEventArgs : CWDDelegateWL
{
private void fWLDelegate(object sender, FileSystemEventArgs e)
	{
	// The count 2 matches the two AddParam calls that follow, with sender added before the event
	// args.
	PrepareAppel(2);
	AddParam(sender);
	AddParam(e);
	ExecuteDelegate(null);
	}

public override object GetDelegate()
	{
	// Each call returns a new handler bound to this instance.
	return new FileSystemEventHandler(fWLDelegate);
	}
}

public class CWLDelegate_void_RenamedEventHandler_object_System_IO_RenamedEventArgs : CWDDelegateWL
{
private void fWLDelegate(object sender, RenamedEventArgs e)
	{
	PrepareAppel(2);
	AddParam(sender);
	AddParam(e);
	ExecuteDelegate(null);
	}

public override object GetDelegate()
	{
	return new RenamedEventHandler(fWLDelegate);
	}
}


}

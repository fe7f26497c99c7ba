using System.IO;
using WL;

namespace WL
{

public class CWLDelegate_void_FileSystemEventHandler_object_System_IO_FileSystemEventArgs : CWDDelegateWL
{
private void fWLDelegate(object p0, System.IO.FileSystemEventArgs p1)
	{
	// Slot count must match the two AddParam calls that follow, so the callback receives exactly
	// the sender and the event details.
	PrepareAppel(2);
	AddParam(p0);
	AddParam(p1);
	ExecuteDelegate(null);
	}

public override object GetDelegate()
	{
	// Wrapping the private method lets a FileSystemWatcher event route into ExecuteDelegate.
	return new FileSystemEventHandler(fWLDelegate);
	}
}

public class CWLDelegate_void_RenamedEventHandler_object_System_IO_RenamedEventArgs : CWDDelegateWL
{
private void fWLDelegate(object p0, System.IO.RenamedEventArgs p1)
	{
	PrepareAppel(2);
	AddParam(p0);
	AddParam(p1);
	ExecuteDelegate(null);
	}

public override object GetDelegate()
	{
	return new RenamedEventHandler(fWLDelegate);
	}
}


}

/// <summary>
/// Declares P/Invoke entry points into the native WD160ICS library, each bound to the export named
/// by its EntryPoint. APPELWD sends a comma-separated command string, and the parameterless getters
/// return values to managed code. Ville calls WDEntier right after APPELWD to test its outcome, and
/// reads key codes from WDTouche.
/// </summary>
public class WinDev
{
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDEntier")]
	public static extern int WDEntier ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDLong")]
	public static extern int WDLong ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDReelD")]
	public static extern double WDReelD ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDReel")]
	public static extern float WDReel ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDChaine")]
	public static extern string WDChaine ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDNom")]
	public static extern string WDNom ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDIndice")]
	public static extern int WDIndice ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDTouche")]
	public static extern string WDTouche ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDTexteLong")]
	public static extern string WDTexteLong ();
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="APPELWD")]
	public static extern void APPELWD (string szCommande);
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="WDTermine")]
	public static extern void WDTermine ();
	/// <summary>
	/// szChamp and szTexte are passed by reference, so the native side can replace either string,
	/// and nTaille is marshalled as a 16-bit short.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("WD160ICS",EntryPoint="AfficheTexteLong")]
	public static extern void AfficheTexteLong (ref string szChamp, ref string szTexte, short nTaille);
}

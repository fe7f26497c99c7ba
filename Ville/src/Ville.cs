/// <summary>
/// Loads a library through a command string, then runs a menu loop that waits for input, reads the
/// key code and opens a matching window for each recognised code. The loop ends on "ESC" or "FQ".
/// </summary>
public class Ville
{
	public static void Main(string[] args)
	{
		bool loop = true;
		
		WinDev.APPELWD("BIBLI,Disque,ville.wdl /CR");
		// Only a zero result from WDEntier after the load command opens the menu; any other value
		// reports an error.
		if(WinDev.WDEntier() == 0)
		{
			WinDev.APPELWD("OUVRE,menufc.wdw");
			while(loop)
			{
				WinDev.APPELWD("Ecran,Saisie");
				
				// Setting loop to false does not exit at once: the code checks below still run on
				// this pass.
				if(WinDev.WDTouche() == "ESC")
				{
					loop = false;
				}
				string Code = WinDev.WDTouche();
				if(Code == "FQ")
				{
					loop = false;
				}
				// RN and RD open the same window and differ only in using VILLE or CODEP as the
				// selection and first-record key.
				if(Code == "RN")
				{
					WinDev.APPELWD("Ouvre,recherfc.wdw");
					WinDev.APPELWD("Ecran,Selection,+,VILLE");
					WinDev.APPELWD("Ecran,Premier,VILLE");
					WinDev.APPELWD("Ecran,Saisie");
					WinDev.APPELWD("Ferme");
				}
				if(Code == "RD")
				{
					WinDev.APPELWD("Ouvre,recherfc.wdw");
					WinDev.APPELWD("Ecran,Selection,+,CODEP");
					WinDev.APPELWD("Ecran,Premier,CODEP");
					WinDev.APPELWD("Ecran,Saisie");
					WinDev.APPELWD("Ferme");
				}
				if(Code == "DD")
				{
					WinDev.APPELWD("Ouvre,lstdepfc.wdw");
					WinDev.APPELWD("Ecran,Saisie");
					WinDev.APPELWD("Ferme");
				}
				if(Code == "DI")
				{
					WinDev.APPELWD("Ouvre,impdep.wdw");
				}
			}
			WinDev.APPELWD("FERME");
		}
		else
		{
			WinDev.APPELWD("Erreur, Bibliothèque non trouvée");
		}
		WinDev.WDTermine();
	}
}

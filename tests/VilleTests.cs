/*
 * Runs Ville as a separate dotnet process and feeds menu codes to its standard input. It then
 * compares everything the process prints, with newlines turned into '|', against the expected
 * command trace.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class VilleTests
{
	[Theory]
	// Chaque code du menu, un code inconnu, puis FQ
	[InlineData(true, "RN\nESC\nRD\nESC\nDD\nESC\nDI\nXX\nFQ\n", "BIBLI,Disque,ville.wdl /CR|OUVRE,menufc.wdw|Ecran,Saisie|"
		+ "Ouvre,recherfc.wdw|Ecran,Selection,+,VILLE|Ecran,Premier,VILLE|Ecran,Saisie|Ferme|Ecran,Saisie|"
		+ "Ouvre,recherfc.wdw|Ecran,Selection,+,CODEP|Ecran,Premier,CODEP|Ecran,Saisie|Ferme|Ecran,Saisie|"
		+ "Ouvre,lstdepfc.wdw|Ecran,Saisie|Ferme|Ecran,Saisie|Ouvre,impdep.wdw|Ecran,Saisie|Ecran,Saisie|FERME|")]
	// ESC sur le menu quitte aussi
	[InlineData(true, "ESC\nRN\n", "BIBLI,Disque,ville.wdl /CR|OUVRE,menufc.wdw|Ecran,Saisie|FERME|")]
	// Sans ville.wdl dans le dossier courant, le menu ne s'ouvre pas
	[InlineData(false, "", "BIBLI,Disque,ville.wdl /CR|Erreur, Bibliothèque non trouvée|")]
	public void Ville_AfficheLesCommandes(bool bBibli, string sEntree, string sAttendu)
	{
		// Ville.dll comes from the test output folder, and the working directory decides whether
		// ville.wdl is found, with an empty temporary folder giving the missing-library case.
		ProcessStartInfo clInfo = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Ville.dll"))
		{
			WorkingDirectory = bBibli ? AppContext.BaseDirectory : Directory.CreateTempSubdirectory().FullName,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using Process clVille = Process.Start(clInfo);
		clVille.StandardInput.Write(sEntree);
		// Closing input gives the program end of input after the last code.
		clVille.StandardInput.Close();
		// Output is read to the end before WaitForExit so that a full output pipe cannot stall the
		// child.
		string sSortie = clVille.StandardOutput.ReadToEnd();
		clVille.WaitForExit();
		Assert.Equal(sAttendu, sSortie.Replace("\n", "|"));
	}
}

using System;
using System.Runtime.InteropServices;
using WDClasseDotNet;

namespace WL
{
	  
	//-- Début de la déclaration de la classe
	[ComVisible(false)]
	public class cEuro : WDClasse
	{
		/// <summary>Identifie l'indice de la DLL C#</summary>
		protected internal static int m_nIdentifier = -1;
		/// <summary>
		/// This static constructor runs before any constructor of cEuro can call AlloueInstance.
		/// </summary>
		static  cEuro()
		{
			// The library is loaded once per type; every instance reads m_nIdentifier, which stays
			// -1 until this call returns.
			m_nIdentifier = CClasseWDL.nInitWDL("", "WD Utilisation de DOTNET.WDL", 0, -1);
		}
		
		
		/// <summary>Identifie la classe C# correspondant à la classe WLanguage de la DLL C#</summary>
		protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();
		
		//-- Méthodes standard
		/// <summary>Constructeur standard à utiliser lors de l'appel d'une collection ou d'un type de classe DLLWD</summary>
		protected internal cEuro(CClasseWDL clWDL)
		{
		}
		
		/// <summary>Constructeur</summary>
		public cEuro()
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			
			//Alloue l'instance requise
			m_clClasseWDL.AlloueInstance(m_nIdentifier, "cEuro");
		}
		
		/// <summary>Constructeur avec paramètres</summary>
		public cEuro(int _DeviseSource)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			// Parameters are passed by position, so the order of AddParam calls must match the
			// WLanguage constructor's parameter order.
			CClasseWDL.AddParam(_DeviseSource);
			
			//Alloue l'instance requise
			m_clClasseWDL.AlloueInstance(m_nIdentifier, "cEuro");
		}
		
		/// <summary>Constructeur avec paramètres</summary>
		public cEuro(int _DeviseSource, int _DeviseCible)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			// Source is added before target; swapping these two calls would swap the currencies
			// without any error.
			CClasseWDL.AddParam(_DeviseSource);
			CClasseWDL.AddParam(_DeviseCible);
			
			//Alloue l'instance requise
			m_clClasseWDL.AlloueInstance(m_nIdentifier, "cEuro");
		}
		
		/// <summary>Méthode</summary>
		public double EuroTauxChange(int _Devise)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(_Devise);
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("EuroTauxChange", 1);
			
			//Récupère la valeur de retour
			// The value from pGetReturnedValue is typed as object, so it is converted to double
			// before the cast; a direct unbox would throw if the stored type differed.
			return (double)Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof(double)), typeof(double));
		}
		
		/// <summary>Méthode</summary>
		public string EuroLibelle(int _Devise)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(_Devise);
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("EuroLibelle", 1);
			
			//Récupère la valeur de retour
			return (string)Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof(string)), typeof(string));
		}
		
		/// <summary>Méthode</summary>
		public string ListeDevise()
		{
			//Prépare le passage des paramètres
			// ListeDevise adds no parameters, yet PrepareAppel is still called so that no
			// parameters from an earlier call are passed.
			CClasseWDL.PrepareAppel();
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("ListeDevise", 1);
			
			//Récupère la valeur de retour
			return (string)Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof(string)), typeof(string));
		}
		
		/// <summary>Méthode</summary>
		public double ConvertMonnaie(double _Val, int Sens)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			// The amount goes first and the direction second, matching the WLanguage
			// ConvertMonnaie signature.
			CClasseWDL.AddParam(_Val);
			CClasseWDL.AddParam(Sens);
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("ConvertMonnaie", 1);
			
			//Récupère la valeur de retour
			return (double)Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof(double)), typeof(double));
		}
		
		/// <summary>Méthode</summary>
		public void FixeNbDecimales(int _Decimales)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(_Decimales);
			
			//Appelle la classe WD
			// Methods with no return value pass 0 to AppelMethodeInstance and read no return
			// value.
			m_clClasseWDL.AppelMethodeInstance("FixeNbDecimales", 0);
		}
		
		/// <summary>Méthode</summary>
		public void FixeDeviseSource(int _Source)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(_Source);
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("FixeDeviseSource", 0);
		}
		
		/// <summary>Méthode</summary>
		public void FixeDeviseCible(int _Cible)
		{
			//Prépare le passage des paramètres
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(_Cible);
			
			//Appelle la classe WD
			m_clClasseWDL.AppelMethodeInstance("FixeDeviseCible", 0);
		}
	}
}

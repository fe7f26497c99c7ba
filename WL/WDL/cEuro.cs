using System;
using System.Linq;

namespace WDL
{
	/// <summary>Classe cEuro de la bibliothèque "WD Utilisation de DOTNET", en C#</summary>
	public class cEuro
	{
		// Devises par numéro : libellé et taux pour un euro
		static readonly (string sLibelle, double rTaux)[] tabDevise =
		{
			("euro", 1), ("franc français", 6.55957), ("mark allemand", 1.95583),
			("lire italienne", 1936.27), ("peseta", 166.386), ("franc belge", 40.3399),
			("florin", 2.20371), ("schilling", 13.7603), ("escudo", 200.482),
			("mark finlandais", 5.94573), ("livre irlandaise", 0.787564), ("franc luxembourgeois", 40.3399),
		};
		int m_nSource;
		int m_nCible;
		int m_nDecimales = 2;

		public cEuro() : this(1) { }

		public cEuro(int nSource) : this(nSource, 0) { }

		public cEuro(int nSource, int nCible)
		{
			m_nSource = nSource;
			m_nCible = nCible;
		}

		public double EuroTauxChange(int nDevise) => tabDevise[nDevise].rTaux;

		public string EuroLibelle(int nDevise) => tabDevise[nDevise].sLibelle;

		public string ListeDevise() => string.Join("\r\n", tabDevise.Select(d => d.sLibelle));

		/// <summary>Sens 1 : de la source vers la cible, sinon l'inverse ; toujours par l'euro</summary>
		public double ConvertMonnaie(double rVal, int Sens)
		{
			double rEuro = rVal / EuroTauxChange(Sens == 1 ? m_nSource : m_nCible);
			return Math.Round(rEuro * EuroTauxChange(Sens == 1 ? m_nCible : m_nSource), m_nDecimales, MidpointRounding.AwayFromZero);
		}

		public void FixeNbDecimales(int nDecimales) => m_nDecimales = nDecimales;

		public void FixeDeviseSource(int nSource) => m_nSource = nSource;

		public void FixeDeviseCible(int nCible) => m_nCible = nCible;
	}
}

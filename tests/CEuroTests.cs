/*
 * Checks that cEuro converts through the euro in both directions, rounds to the chosen number of
 * decimals, and returns the table's rates, labels and listing.
 */
using WL;
using Xunit;

public class CEuroTests
{
	[Fact]
	public void ConvertMonnaie_DansLesDeuxSens()
	{
		// Par défaut, du franc vers l'euro
		cEuro clEuro = new cEuro();
		// 100 / 6.55957 is 15.2449, rounded to 15.24, and 15.24 * 6.55957 is 99.9678, rounded to
		// 99.97.
		Assert.Equal(15.24, clEuro.ConvertMonnaie(100, 1));
		Assert.Equal(99.97, clEuro.ConvertMonnaie(15.24, 2));
	}

	[Fact]
	public void ConvertMonnaie_SuitCibleEtDecimales()
	{
		cEuro clEuro = new cEuro(2);
		clEuro.FixeDeviseCible(1);
		// Mark to franc gives 100 / 1.95583 * 6.55957 = 335.386, which becomes 335.39, or 335 with
		// zero decimals.
		Assert.Equal(335.39, clEuro.ConvertMonnaie(100, 1));
		clEuro.FixeNbDecimales(0);
		Assert.Equal(335, clEuro.ConvertMonnaie(100, 1));
		// Une moitié s'arrondit loin de zéro
		clEuro.FixeDeviseSource(0);
		clEuro.FixeDeviseCible(0);
		Assert.Equal(3, clEuro.ConvertMonnaie(2.5, 1));
		Assert.Equal(-3, clEuro.ConvertMonnaie(-2.5, 2));
	}

	[Fact]
	public void Devises_TauxLibelleEtListe()
	{
		cEuro clEuro = new cEuro(0, 1);
		Assert.Equal(6.55957, clEuro.EuroTauxChange(1));
		Assert.Equal("mark allemand", clEuro.EuroLibelle(2));
		string[] tabListe = clEuro.ListeDevise().Split("\r\n");
		Assert.Equal(12, tabListe.Length);
		Assert.Equal(("euro", "franc luxembourgeois"), (tabListe[0], tabListe[11]));
	}
}

// Exemple : <montant> <source> <cible>, converti dans les deux sens
using System;
using WL;

double rMontant = double.Parse(args[0]);
int nSource = int.Parse(args[1]);
int nCible = int.Parse(args[2]);
cEuro clEuro = new cEuro(nSource, nCible);
Console.WriteLine(clEuro.ListeDevise());
Console.WriteLine($"{clEuro.EuroLibelle(nSource)} : {clEuro.EuroTauxChange(nSource)}");
Console.WriteLine($"{clEuro.EuroLibelle(nCible)} : {clEuro.EuroTauxChange(nCible)}");
// Sens 1 converts from source to target, and the result is then converted back with Sens 2, so
// rounding can change the amount: 100 francs give 15.24 euros, which come back as 99.97 francs.
double rConverti = clEuro.ConvertMonnaie(rMontant, 1);
Console.WriteLine($"{rMontant} -> {rConverti} -> {clEuro.ConvertMonnaie(rConverti, 2)}");

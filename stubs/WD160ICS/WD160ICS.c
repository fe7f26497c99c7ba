/* Stand-in for the WD runtime's native WD160ICS, which this machine lacks: it prints each command
   it gets and reads the user's input from standard input. Only what Ville calls is exported. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <stdlib.h>
#include <unistd.h>

static int nEntier = 0;
static char szTouche[256] = "";

void APPELWD(const char *szCommande)
{
	printf("%s\n", szCommande);
	nEntier = 0;
	if(strncasecmp(szCommande, "BIBLI,Disque,", 13) == 0)
	{
		/* Le fichier s'arrête au premier espace, les options suivent */
		char szFichier[256] = "";
		sscanf(szCommande + 13, "%255s", szFichier);
		nEntier = access(szFichier, F_OK) != 0;
	}
	else if(strcasecmp(szCommande, "Ecran,Saisie") == 0)
	{
		fflush(stdout);
		/* La fin de l'entrée vaut ESC */
		char szLigne[256];
		char *s = szLigne;
		if(fgets(szLigne, sizeof szLigne, stdin) == NULL) strcpy(szLigne, "ESC");
		while(*s == ' ' || *s == '\t') s++;
		size_t n = strlen(s);
		while(n > 0 && strchr(" \t\r\n", s[n - 1])) n--;
		s[n] = '\0';
		strcpy(szTouche, s);
	}
}

int WDEntier(void)
{
	return nEntier;
}

/* Copie neuve : le marshaller .NET libère la chaîne rendue */
char *WDTouche(void)
{
	return strdup(szTouche);
}

void WDTermine(void)
{
	fflush(stdout);
}

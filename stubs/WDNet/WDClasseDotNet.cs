// Stand-in for the WD runtime's .NET bridge, which this machine lacks: a library is the .NET
// assembly of the same name, its classes and methods are found by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace WDClasseDotNet
{
	/// <summary>Base des classes du runtime vues de .NET</summary>
	public class WDClasse
	{
	}

	/// <summary>Instance d'une classe d'une bibliothèque chargée</summary>
	public class CClasseWDL
	{
		static readonly List<Assembly> s_tabBibli = new List<Assembly>();
		static List<object> s_tabParam = new List<object>();
		static object s_oRetour;
		object m_oInstance;

		/// <summary>Charge la bibliothèque, .dll à la place de .WDL, et rend son indice</summary>
		public static int nInitWDL(string sDossier, string sBibli, int nOption, int nIndice)
		{
			if(sDossier == "") sDossier = AppContext.BaseDirectory;
			s_tabBibli.Add(Assembly.LoadFrom(Path.Combine(sDossier, Path.ChangeExtension(sBibli, ".dll"))));
			return s_tabBibli.Count - 1;
		}

		public static void PrepareAppel()
		{
			s_tabParam = new List<object>();
		}

		public static void AddParam(object oParam)
		{
			s_tabParam.Add(oParam);
		}

		public void AlloueInstance(int nBibli, string sClasse)
		{
			foreach(Type clType in s_tabBibli[nBibli].GetTypes())
				if(clType.Name == sClasse) m_oInstance = Activator.CreateInstance(clType, s_tabParam.ToArray());
		}

		public void AppelMethodeInstance(string sMethode, int nRetour)
		{
			object oRetour = m_oInstance.GetType().InvokeMember(sMethode, BindingFlags.InvokeMethod, null, m_oInstance, s_tabParam.ToArray());
			if(nRetour == 1) s_oRetour = oRetour;
		}

		public static object pGetReturnedValue(Type clType)
		{
			return s_oRetour;
		}
	}
}

// Stand-in for the WD runtime's delegate base, which this machine lacks: the procedure that the
// runtime binds is here a .NET callback given the parameters.
using System;

namespace WL
{
	public abstract class CWDDelegateWL
	{
		/// <summary>Procédure liée au délégué, appelée avec ses paramètres</summary>
		public Action<object[]> Procedure;
		object[] m_tabParam;
		int m_nParam;

		public abstract object GetDelegate();

		protected void PrepareAppel(int nParam)
		{
			m_tabParam = new object[nParam];
			m_nParam = 0;
		}

		protected void AddParam(object oParam)
		{
			m_tabParam[m_nParam++] = oParam;
		}

		protected void ExecuteDelegate(object oRetour)
		{
			Procedure?.Invoke(m_tabParam);
		}
	}
}

using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	internal sealed partial class _dispVFProjectEngineEvents_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises every sink still held and lets the connection point go, so
		/// that a later add calls Init again.
		/// </summary>
		public void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					return;
				}
				foreach (_dispVFProjectEngineEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
				{
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				if (Marshal.IsComObject(m_ConnectionPoint))
				{
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}

/*
 * Acts as the COM sink for the engine's event callbacks and forwards each call to the matching
 * delegate field. The provider makes one helper per subscription, sets exactly one delegate field
 * and stores the Advise cookie in m_dwCookie. On any helper, the other eight callbacks find a null
 * delegate and return without doing anything.
 */
namespace Microsoft.VisualStudio.VFProject
{
	/// <summary>
	/// Hidden from type-library browsers and exposes no class interface of its own, so COM reaches
	/// it only through the events interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _dispVFProjectEngineEvents_SinkHelper : _dispVFProjectEngineEvents
	{
		public _dispVFProjectEngineEvents_ItemAddedEventHandler m_ItemAddedDelegate;
		public _dispVFProjectEngineEvents_ItemRemovedEventHandler m_ItemRemovedDelegate;
		public _dispVFProjectEngineEvents_ItemRenamedEventHandler m_ItemRenamedDelegate;
		public _dispVFProjectEngineEvents_ItemMovedEventHandler m_ItemMovedDelegate;
		public _dispVFProjectEngineEvents_ItemPropertyChangeEventHandler m_ItemPropertyChangeDelegate;
		public _dispVFProjectEngineEvents_SccEventEventHandler m_SccEventDelegate;
		public _dispVFProjectEngineEvents_ReportErrorEventHandler m_ReportErrorDelegate;
		public _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler m_ProjectBuildStartedDelegate;
		public _dispVFProjectEngineEvents_ProjectBuildFinishedEventHandler m_ProjectBuildFinishedDelegate;
		/// <summary>
		/// Holds the cookie that Advise writes here; the provider passes it to Unadvise when this
		/// subscription is removed.
		/// </summary>
		public int m_dwCookie;
		public void ItemAdded(object item, object itemParent)
		{
			if (m_ItemAddedDelegate != null)
			{
				m_ItemAddedDelegate(item, itemParent);
			}
		}
		public void ItemRemoved(object item, object itemParent)
		{
			if (m_ItemRemovedDelegate != null)
			{
				m_ItemRemovedDelegate(item, itemParent);
			}
		}
		public void ItemRenamed(object item, object itemParent, string oldName)
		{
			if (m_ItemRenamedDelegate != null)
			{
				m_ItemRenamedDelegate(item, itemParent, oldName);
			}
		}
		public void ItemMoved(object item, object newParent, object oldParent)
		{
			if (m_ItemMovedDelegate != null)
			{
				m_ItemMovedDelegate(item, newParent, oldParent);
			}
		}
		public void ItemPropertyChange(object item, int dispid)
		{
			if (m_ItemPropertyChangeDelegate != null)
			{
				m_ItemPropertyChangeDelegate(item, dispid);
			}
		}
		/// <summary>
		/// The source-control event value is forwarded unchanged to the one subscribed handler.
		/// </summary>
		public void SccEvent(object item, enumSccEvent sccEvent)
		{
			if (m_SccEventDelegate != null)
			{
				m_SccEventDelegate(item, sccEvent);
			}
		}
		public void ReportError(string errMsg, int hr, string helpKeyword)
		{
			if (m_ReportErrorDelegate != null)
			{
				m_ReportErrorDelegate(errMsg, hr, helpKeyword);
			}
		}
		public void ProjectBuildStarted(object cfg)
		{
			if (m_ProjectBuildStartedDelegate != null)
			{
				m_ProjectBuildStartedDelegate(cfg);
			}
		}
		/// <summary>
		/// The counts and the cancelled flag reach the handler exactly as the engine sent them.
		/// </summary>
		public void ProjectBuildFinished(object cfg, int warnings, int errors, bool cancelled)
		{
			if (m_ProjectBuildFinishedDelegate != null)
			{
				m_ProjectBuildFinishedDelegate(cfg, warnings, errors, cancelled);
			}
		}
		/// <summary>
		/// Internal, so only this assembly can create helpers; every helper starts with a zero
		/// cookie and all nine delegates null until the provider sets one.
		/// </summary>
		internal _dispVFProjectEngineEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ItemAddedDelegate = null;
			m_ItemRemovedDelegate = null;
			m_ItemRenamedDelegate = null;
			m_ItemMovedDelegate = null;
			m_ItemPropertyChangeDelegate = null;
			m_SccEventDelegate = null;
			m_ReportErrorDelegate = null;
			m_ProjectBuildStartedDelegate = null;
			m_ProjectBuildFinishedDelegate = null;
		}
	}
}

/*
 * Turns .NET event subscriptions into COM connection point advisories. Each subscription to one of
 * the nine engine events gets its own sink helper, which is advised on the connection point and
 * holds only that one delegate. The constructor stores the connection point container, and the
 * first add calls Init to find the connection point and create the helper list. Every add and
 * remove runs under a lock on this object. A remove finds the first helper holding an equal
 * delegate for that event and unadvises its cookie. If that helper was the last one for any event,
 * the connection point is released, so the next add starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.VisualStudio.VFProject
{
	internal sealed partial class _dispVFProjectEngineEvents_EventProvider : _dispVFProjectEngineEvents_Event, IDisposable
	{
		/// <summary>
		/// The container is handed to the constructor and cast there; Init asks it for the
		/// connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per live subscription, shared by all nine events; it is null before the
		/// first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means there is no live connection; each add checks it to decide whether to run
		/// Init, and the last remove sets it back to null.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point for the event interface named by the GUID built below and
		/// starts an empty helper list; only the add accessors call it, inside the lock.
		/// </summary>
		private void Init()
		{
			// These 16 bytes form the event interface's GUID in the order the Guid(byte[])
			// constructor reads them.
			byte[] guidBytes = new byte[16];
			guidBytes[0] = 165;
			guidBytes[1] = 252;
			guidBytes[2] = 63;
			guidBytes[3] = 1;
			guidBytes[4] = 90;
			guidBytes[5] = 241;
			guidBytes[6] = 102;
			guidBytes[7] = 76;
			guidBytes[8] = 191;
			guidBytes[9] = 131;
			guidBytes[10] = 186;
			guidBytes[11] = 107;
			guidBytes[12] = 34;
			guidBytes[13] = 90;
			guidBytes[14] = 164;
			guidBytes[15] = 121;
			Guid eventsGuid = new Guid(guidBytes);
			// Every helper is advised on this connection point, and the last remove releases it.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Each add makes a new helper even when the same delegate is already subscribed, so
		/// subscribing twice gives two advisories and needs two removes.
		/// </summary>
		public event _dispVFProjectEngineEvents_ItemAddedEventHandler ItemAdded
		{
			add
			{
				// Locking on this provider keeps adds, removes and the lazy Init of all nine
				// events from interleaving with one another.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					// Advise writes the cookie straight into the helper; if Advise throws, the
					// helper never reaches the list.
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					// The delegate is set after Advise; the helper skips a null delegate, so a
					// callback arriving in between is dropped instead of failing.
					sinkHelper.m_ItemAddedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			// Removing a delegate that was never added, or removing after everything was released,
			// changes nothing.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						// count is read before RemoveAt and includes the helpers of every event,
						// not just ItemAdded.
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Helpers of other events leave this field null and are skipped.
								// Delegate.Equals compares target and method, so an equal delegate
								// made elsewhere also matches, and only the first match is
								// removed.
								if (sinkHelper.m_ItemAddedDelegate != null && sinkHelper.m_ItemAddedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									// The cookie saved by add tells the connection point which
									// advisory to drop.
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Example: with one ItemAdded and one ItemRemoved handler,
									// count is 2, so removing the ItemAdded handler keeps the
									// connection for the other one.
									if (count > 1)
									{
										break;
									}
									// count was 1, so the list is now empty: the COM connection
									// point is released and both fields are nulled, and the next
									// add runs Init again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// Uses the same subscribe and unsubscribe scheme as ItemAdded, but the handler is stored
		/// in m_ItemRemovedDelegate and only that field is matched on removal.
		/// </summary>
		public event _dispVFProjectEngineEvents_ItemRemovedEventHandler ItemRemoved
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ItemRemovedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ItemRemovedDelegate != null && sinkHelper.m_ItemRemovedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Removing the last ItemRemoved handler while handlers of
									// other events remain still leaves count above 1, so the
									// connection stays open.
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// ItemRenamed follows the same pattern; its helper callback also forwards the old name as
		/// a string.
		/// </summary>
		public event _dispVFProjectEngineEvents_ItemRenamedEventHandler ItemRenamed
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ItemRenamedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ItemRenamedDelegate != null && sinkHelper.m_ItemRenamedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									// This is reached only when the helper was the last one for
									// any event, which disconnects the provider from the engine
									// entirely.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// ItemMoved gives each handler its own advised helper, matched on removal through
		/// m_ItemMovedDelegate.
		/// </summary>
		public event _dispVFProjectEngineEvents_ItemMovedEventHandler ItemMoved
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ItemMovedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ItemMovedDelegate != null && sinkHelper.m_ItemMovedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// Each ItemPropertyChange handler is advised separately, and removal compares only
		/// m_ItemPropertyChangeDelegate.
		/// </summary>
		public event _dispVFProjectEngineEvents_ItemPropertyChangeEventHandler ItemPropertyChange
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ItemPropertyChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ItemPropertyChangeDelegate != null && sinkHelper.m_ItemPropertyChangeDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// SccEvent helpers sit in the same shared list, so they keep the connection point alive
		/// until they are removed.
		/// </summary>
		public event _dispVFProjectEngineEvents_SccEventEventHandler SccEvent
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_SccEventDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_SccEventDelegate != null && sinkHelper.m_SccEventDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// ReportError uses the same add and remove logic, with m_ReportErrorDelegate as the field
		/// that is matched.
		/// </summary>
		public event _dispVFProjectEngineEvents_ReportErrorEventHandler ReportError
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ReportErrorDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ReportErrorDelegate != null && sinkHelper.m_ReportErrorDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// ProjectBuildStarted gets one advised helper per handler, found on removal through
		/// m_ProjectBuildStartedDelegate.
		/// </summary>
		public event _dispVFProjectEngineEvents_ProjectBuildStartedEventHandler ProjectBuildStarted
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ProjectBuildStartedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ProjectBuildStartedDelegate != null && sinkHelper.m_ProjectBuildStartedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// ProjectBuildFinished is the last of the nine events that share the lock, the list and
		/// the connection point.
		/// </summary>
		public event _dispVFProjectEngineEvents_ProjectBuildFinishedEventHandler ProjectBuildFinished
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_dispVFProjectEngineEvents_SinkHelper sinkHelper = new _dispVFProjectEngineEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ProjectBuildFinishedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						// An add whose Advise threw leaves a connected but empty list; this guard
						// stops the do-while from reading index 0 in that case.
						if (0 < count)
						{
							do
							{
								_dispVFProjectEngineEvents_SinkHelper sinkHelper = (_dispVFProjectEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ProjectBuildFinishedDelegate != null && sinkHelper.m_ProjectBuildFinishedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// The container arrives as an object; if it doesn't implement IConnectionPointContainer,
		/// the cast throws here.
		/// </summary>
		public _dispVFProjectEngineEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}
		public void Dispose()
		{
			// Runs the class's Finalize cleanup right away.
			Finalize();
			// Suppressing finalization stops the garbage collector from running that cleanup a
			// second time.
			GC.SuppressFinalize(this);
		}
	}
}

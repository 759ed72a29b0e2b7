using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.Permissions;

namespace VSDebugExtension.Windows
{
	/// <summary>
	/// Implements windows registrar
	/// </summary>
	class WindowRegistrar
	{
		/// <summary>
		/// Generates window id from logical window type and instance number
		/// </summary>
		/// <param name="wndLogicalType">Logical type</param>
		/// <param name="instanceNumber">Instance number</param>
		/// <returns>Window ID</returns>
		public static string makeWindowId(string wndLogicalType, int instanceNumber)
		{
			// Type "T" with instance 3 gives "T##3".
			return wndLogicalType + "##" + instanceNumber.ToString();
		}

		/// <summary>
		/// Registers founded window
		/// </summary>
		/// <param name="id">Window ID</param>
		/// <param name="win">Window instance</param>
		public static void addWindow(string id, IWindow win)
		{
			// Indexer assignment: a second window with the same id replaces the first without
			// error.
			_windowIDMap[id] = win;
		}

		/// <summary>
		/// Gets window by ID 
		/// </summary>
		/// <param name="id">Window ID</param>
		/// <returns>Window instance</returns>
		public static IWindow getWindow(string id)
		{
			// Null for an id that was never added; the callers check for it.
			IWindow window;
			_windowIDMap.TryGetValue(id, out window);
			return window;
		}

		/// <summary>
		/// Registers window logical type
		/// </summary>
		/// <param name="logicWndType">Logical type</param>
		/// <param name="physicWndType">Physical type</param>
		public static void addLogicalWindowType(string logicWndType, string physicWndType)
		{
			// Dictionary.Add throws ArgumentException if the logical type is already registered.
			_logicToPhysMap.Add(logicWndType, physicWndType);
		}

		/// <summary>
		/// Gets supported physical type for logical window type
		/// </summary>
		/// <param name="logicWndType">Logical type</param>
		/// <param name="physicWndType">Physical type</param>
		public static void getPhysicalWndType(string logicWndType, out string physicWndType)
		{
			physicWndType = _logicToPhysMap[logicWndType];
		}

		/// <summary>
		/// Gets index of logical type
		/// </summary>
		/// <param name="logicalWindowType">Logical type</param>
		/// <returns>Index</returns>
		public static int getIndexByLogicalType(string logicalWindowType)
		{
			// Key must be set first, or this throws NullReferenceException. Stored values must be
			// DWORDs, since the cast to int throws for any other kind.
			object res = _regKey.GetValue(logicalWindowType);
			if (res != null)
				return (int)res;

			// A new type gets the lowest free index, written back so it stays the same across
			// sessions.
			int index = CreateNewIndex();
			_regKey.SetValue(logicalWindowType, index);
			return index;
		}

		/// <summary>
		/// Gets logical type by index
		/// </summary>
		/// <param name="index">Index</param>
		/// <returns>Logical type</returns>
		public static string getLogicalTypeByIndex(int index)
		{
			// Linear scan over every value in the key; the same DWORD rule applies.
			string[] values = _regKey.GetValueNames();
			foreach (string s in values)
			{
				if ((int)_regKey.GetValue(s) == index)
					return s;
			}
			throw new ApplicationException("Logical window type for index " + index + " not found");
		}

		/// <summary>
		/// Returns the smallest non-negative index not yet stored; stored 0, 1 and 3 give 2. Cost
		/// grows with the square of the number of values.
		/// </summary>
		private static int CreateNewIndex()
		{
			int id = 0;
			string[] values = _regKey.GetValueNames();
			for (; id >= 0; id++)
			{
				bool found = false;
				foreach (string s in values)
				{
					if ((int)_regKey.GetValue(s) == id)
					{
						found = true;
						break;
					}
				}
				if (!found)
					break;
			}

			// id++ past int.MaxValue wraps to a negative number in unchecked code, which ends the
			// loop.
			if (id < 0)  //overflow
				throw new ApplicationException("Out of Index values for logical window types");

			return id;
		}

		/// <summary>
		/// Stores current registry state 
		/// </summary>
		public static RegistryKey Key
		{
			get { return _regKey; } 
			set { _regKey = value; }
		}

		#region Private objects
		private static Dictionary<string, IWindow> _windowIDMap = new Dictionary<string, IWindow>();
		private static Dictionary<string, string> _logicToPhysMap = new Dictionary<string, string>();
		private static RegistryKey _regKey = null;
		#endregion
	}
}

using System;
using System.Windows.Forms;
using MwManager.GUI.Controls.MwControls;

namespace MwManager.MwControls
{
	/// <summary>
	/// Static fields, so every instance and the extended view share one copy of these settings.
	/// </summary>
	public class PUE5v2FactoryParams : BaseParamControl
	{
		//---------------------
		//Шаблон окна прописывается в каждом окне
		public static string windowName = string.Empty;
		
		//---------------------
		//configParams
		public static bool adcActiveCheck = true;
		/// <summary>
		/// Defaults to zero until assigned.
		/// </summary>
		public static int actualCheck;
		
		//---------------------
		//для перезагрузки кнопки преобразователя в расширеном окне
		public static bool convertersRefresh;
		/// <summary>
		/// Null until a handler is attached, so check before invoking.
		/// </summary>
		public static  EventHandler refreshConverters;
	}
}

/*
 * Base user controls for showing one mass measurement. Every assignment to Meas runs the virtual
 * OnMeasChanged, which raises MeasChanged, and then invalidates, so subclasses update their
 * content by overriding that hook. BaseValueBaseWD adds the value brush, a format flag, a value
 * pattern and the kind of value shown, and sends resize, font and pattern changes to the empty
 * virtual Recalc.
 */
using System;
using Zalvolia.Measurment;
using System.Windows.Forms;

namespace Zalvolia.Controls.Weights
{
	public class BaseWD : UserControl
	{
		#region FIELDS
		private MassMeas m_Meas;
		#endregion FIELDS
		#region EVENTS
		public event EventHandler MeasChanged;
		#endregion EVENTS
		#region PROPERTIES
		public MassMeas Meas
		{
			get { return m_Meas; }

			set
			{
				// There is no equality check, so assigning the same object again still runs
				// OnMeasChanged.
				m_Meas = value;
				OnMeasChanged();
				Invalidate();
			}
		}
		#endregion PROPERTIES
		#region EVENTS
		protected virtual void OnMeasChanged()
		{
			if (MeasChanged != null)
				MeasChanged(this, null);
		}
		#endregion EVENTS
		#region CONSTRUCTOR
		protected BaseWD() : base()
		{
			this.DoubleBuffered = true;
			// Writes the field, not the property, so no OnMeasChanged override runs before a
			// subclass has created its child controls; the default is built from zeros, kilogram
			// units and the Rng1 flag.
			m_Meas = new MassMeas(0,
									0f,	0f,	0f,
									MassUnitId.Kilogram,
									MassUnitId.Kilogram, 
									MeasFlags.Rng1
			);
		}

		#endregion CONSTRUCTOR
	}

	public class BaseValueBaseWD: BaseWD
	{
		public enum ValueKind
		{
			Netto,
			Brutto,
			Tare,
			NettoCurrent,
			// The main display and the platform tiles show the net mass, sized by ValuePatern.
			Basic = Netto,
			Pattern = Netto
		}

		#region FIELDS
		private System.Drawing.SolidBrush m_DrawBrush;
		private bool m_UseInvariantFormat;
		private string m_ValuePattern = "-0000,000";

		private ValueKind m_ValueKind;
		#endregion FIELDS
		#region PROPERTIES
  		public System.Drawing.Color ValueColor
		{
			get{return m_DrawBrush.Color;}
			set
			{
				// Disposes the old brush before replacing it; the first call, from the
				// constructor, finds the field null.
				if (m_DrawBrush != null)
					m_DrawBrush.Dispose();
				m_DrawBrush = new System.Drawing.SolidBrush(value);
				this.Invalidate();
			}
		}

		public bool UseInvariantFormat
		{
			get{return m_UseInvariantFormat;}
			set{m_UseInvariantFormat = value; this.Invalidate();}
		}

		public string ValuePatern
		{
			get { return this.m_ValuePattern; }
			set
			{
				// Null or empty input keeps the old pattern and skips Recalc.
				if (string.IsNullOrEmpty(value))
					return;
				this.m_ValuePattern = value;
				this.Recalc();
			}
		}

		public ValueKind ValueDisplayKind
		{
			get { return this.m_ValueKind; }
			set
			{
				this.m_ValueKind = value;
				OnValueDisplayKindChanged();
				this.Invalidate();
			}
		}

		protected System.Drawing.Brush ValueBrush
		{
			get
			{
				return this.m_DrawBrush;
			}
		}
		#endregion PROPERTIES
		#region CONSTRUCTOR
		protected BaseValueBaseWD() : base()
		{
			ValueColor = System.Drawing.Color.Black;

			// Assigned to the field, so OnValueDisplayKindChanged is not called during
			// construction.
			m_ValueKind = ValueKind.NettoCurrent;
		}
		#endregion CONSTRUCTOR
		#region INTERNALS
		/// <summary>
		/// Sets the pattern without the empty check and without calling Recalc.
		/// </summary>
		protected void SetValuePatern(string pat)
		{
			m_ValuePattern = pat;
		}
		#endregion INTERNALS
		#region INTERNALS
		protected override void Dispose(bool disposing)
		{
			if (this.m_DrawBrush != null)
				this.m_DrawBrush.Dispose();
			this.m_DrawBrush = null;
			base.Dispose(disposing);
		}
		#endregion INTERNALS
		#region METHODS
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Recalc();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			Recalc();
		}

		#endregion METHODS
		#region EVENTS
		protected virtual void Recalc()
		{

		}

		protected virtual void OnValueDisplayKindChanged()
		{}
		#endregion EVENTS
	}
}

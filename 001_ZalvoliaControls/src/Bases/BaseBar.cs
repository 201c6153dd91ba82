/*
 * A Windows Forms base control holds a value plus an offset and classifies their sum against Min,
 * Max and the optional Low and High limits as combinable flags. Setters for the value, offset and
 * limits call UpdVal, which repaints and raises StateChange when the classification differs from
 * the last one recorded. The Target setter only repaints. The constructor seeds the recorded state
 * so the first comparison has a baseline.
 */
using System.Windows.Forms;

namespace Zalvolia.Controls.Bases
{
    public class BaseBar : UserControl
    {
        /// <summary>
        /// The handler receives the state from before the change; the new state is read from
        /// ValueState.
        /// </summary>
        public delegate void StateCh( object sender , PosState old );

        public event StateCh StateChange;

        /// <summary>
        /// Several flags can be set at once: with Max 100 and High 90, a sum of 120 gives AboveMax
        /// and High. Correct is zero, so it means no flag is set.
        /// </summary>
        [ System.Flags ]
        public enum PosState
        {
            Correct = 0x00,
            BelowMin = 0x01,
            Low = 0x02,
            High = 0x04,
            AboveMax = 0x08,
        }


        /// <summary>
        /// Holds the last classification, which UpdVal compares against to detect a transition.
        /// </summary>
        PosState fOldState;

        public PosState ValueState
        {
            get
            {
                return GetStateOfValue( fValue );
            }
        }

        float fMinValue;
        float fMaxValue;


        float? fLow;
        float? fHigh;

        float fValue;
        float fValueOffset;

        public float Value
        {
            get { return fValue; }
            set { fValue = value; UpdVal(); }
        }

        public float ValueOffset
        {
            get { return fValueOffset; }
            set { fValueOffset = value; UpdVal(); }
        }

        public float ValueSum
        {
            get { return fValueOffset + fValue; }
        }

        float? fTarget;

        public float? Target
        {
            get { return fTarget; }
            set { fTarget = value; Upd(); }
        }

        public float Min
        {
            get { return fMinValue; }
            set { SetMin( value ); UpdVal(); }
        }

        void SetMin( float value )
        {
            fMinValue = value;
        }

        public float Max
        {
            get { return fMaxValue; }
            set
            {
                SetMax( value ); UpdVal();
            }
        }

        void SetMax( float value )
        {
            fMaxValue = value;
        }

        public
        float? Low
        {
            get { return fLow; }
            set { fLow = value; UpdVal(); }
        }

        public
        float? High
        {
            get { return fHigh; }
            set { fHigh = value; UpdVal(); }
        }

        protected BaseBar()
        {
            fValueOffset = 0;
            fMinValue = 0;
            fMaxValue = 100;
            fLow = null;
            fHigh = null;
            fValue = 50;
            fTarget = null;

            // With the defaults, a sum of 50 lies within 0 to 100 and no limits are set, so the
            // state starts as Correct.
            fOldState = ValueState;

            base.DoubleBuffered = true;
        }

        PosState GetStateOfValue( float value )
        {
            PosState result = PosState.Correct;

            // Classification uses ValueSum rather than the argument, so changing ValueOffset alone
            // can change the state.
            var vs = ValueSum;

            if( vs < Min )
            {
                result |= PosState.BelowMin;
            }

            if( vs > Max )
            {
                result |= PosState.AboveMax;
            }

            // A Low or High limit that is null is skipped.
            if( fHigh != null && vs > fHigh.Value )
            {
                result |= PosState.High;
            }

            if( fLow != null && vs < fLow.Value )
            {
                result |= PosState.Low;
            }

            return result;
        }

        protected
        void UpdVal()
        {
            Invalidate();

            // The event fires before fOldState is updated, so handlers get the previous state as
            // the argument.
            if( fOldState != ValueState )
            {
                if( StateChange != null )
                {
                    StateChange( this , fOldState );
                }

                fOldState = ValueState;
            }
        }

        protected
        void Upd()
        {
            Invalidate();
        }

    }
}

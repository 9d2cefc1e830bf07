/*
 * Loop keeps a left position, a right position and a repeat count as plain integers, and also owns
 * two Counter objects that hold measure, beat and tick positions. Nothing in the code links the
 * integer positions to those Counters. Counter only stores its three values and formats them as
 * one-based text for display.
 */
using System;
using System.Windows.Forms;

namespace Sanford.Multimedia.Midi
{
    public class Loop
    {
        private int left;
        private int right;
        private int count;

        /// <summary>
        /// Each Loop gets its own pair of Counters, both starting at zero. Setting LeftPosition or
        /// RightPosition does not change these Counters, and changing them does not change the
        /// positions.
        /// </summary>
        public Counter LeftLocator = new Counter();
        public Counter RightLocator = new Counter();

        public Loop()
        {
        }

        public Loop(int l, int r, int c)
        {
            this.left = l;
            this.right = r;
            // The count is stored as given, without the positive check that Repeat applies, so it
            // may be zero or negative here.
            this.count = c;
        }

        public int LeftPosition
        {
            get
            {
                return this.left;
            }
            set
            {
                this.left = value;
            }
        }

        public int RightPosition
        {
            get
            {
                return this.right;
            }
            set
            {
                this.right = value;
            }
        }

        public int Repeat
        {
            get
            {
                return this.count;
            }
            set
            {
                // Zero or negative values are ignored, leaving the previous count.
                if (value > 0)
                {
                    this.count = value;
                }
            }
        }
    }

    /// <summary>
    /// The three fields are independent, with no range limits and no carry between them, so ticks
    /// beyond one beat never roll over into beats.
    /// </summary>
    public class Counter
    {
        //-----------------------------------------------------
        // Members
        //-----------------------------------------------------
        private int measures;
        private int beats;
        private int ticks;

        public Counter()
        {
        }

        /// <summary>
        /// All values are stored unchecked, so negative numbers are kept and show up in Text with a
        /// sign.
        /// </summary>
        public Counter(int m, int b, int t)
        {
            this.measures = m;
            this.beats = b;
            this.ticks = t;
        }

        public int Measures
        {
            get
            {
                return this.measures;
            }
            set
            {
                this.measures = value;
            }
        }

        public int Beats
        {
            get
            {
                return this.beats;
            }
            set
            {
                this.beats = value;
            }
        }

        public int Ticks
        {
            get
            {
                return this.ticks;
            }
            set
            {
                this.ticks = value;
            }
        }

        public string Text
        {
            get
            {
                // Measures and beats display one higher than stored and ticks as stored,
                // zero-padded to 3, 2 and 3 digits; e.g. (0, 0, 0) shows "001:01:000". Wider
                // values print in full, so the text can grow past that width.
                return String.Format("{0:D3}:{1:D2}:{2:D3}",
                    measures + 1, beats + 1, ticks);
            }
        }
    }
}

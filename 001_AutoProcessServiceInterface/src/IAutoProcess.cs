/*
 * Abstract base whose subclasses implement Execute for a given time; Interval, default 12, is
 * static, so all subclasses share it.
 */
using System;

namespace AutoProcessService.Interface {
    public abstract class IAutoProcess {
        private static int interval = 12;

        public abstract void Execute(DateTime handleTime);


        public static int Interval {
            get { return interval; }
            // Any value is stored unchecked, including zero or negatives.
            set { interval = value; }
        }
    }
}

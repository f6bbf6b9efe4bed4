/*
 * A row of seven day buttons, Monday to Sunday, that the user toggles on and off. After inflation
 * each button is found by id, and its click handler flips the button's Selected state. The state
 * is read back either as three-letter abbreviations or as DayOfWeek numbers. MarkDaysAsSelected
 * restores a saved list by simulating clicks, so it toggles rather than sets.
 */
using System;
using Android.Widget;
using Android.Util;
using Android.Content;
using Android.Views;
using System.Collections.Generic;

namespace EmergencyApp
{
    public class WeekDayView: LinearLayout
    {
        private Context mContext;
        private Button mon;
        private Button tue;
        private Button wed;
        private Button thu;
        private Button fri;
        private Button sat;
        private Button sun;

        public WeekDayView(Context context) : base(context)
        {
            init(context);
        }

        public WeekDayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context);
        }

        private void init(Context context)
        {
            mContext = context;
        }

        /// <summary>
        /// The buttons are only findable after inflation, so the click handlers and the getters
        /// below depend on this having run.
        /// </summary>
        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            SetUpView();
        }

        private void SetUpView()
        {
            mon = (Button)FindViewById(Resource.Id.mon);
            tue = (Button)FindViewById(Resource.Id.tue);
            wed = (Button)FindViewById(Resource.Id.wed);
            thu = (Button)FindViewById(Resource.Id.thu);
            fri = (Button)FindViewById(Resource.Id.fri);
            sat = (Button)FindViewById(Resource.Id.sat);
            sun = (Button)FindViewById(Resource.Id.sun);

            // Selected acts as the on/off flag and drives the button's selected drawable state.
            mon.Click += delegate
            {
                mon.Selected = !mon.Selected;
            };
            tue.Click += delegate
            {
                tue.Selected = !tue.Selected;
            };
            wed.Click += delegate
            {
                wed.Selected = !wed.Selected;
            };
            thu.Click += delegate
            {
                thu.Selected = !thu.Selected;
            };
            fri.Click += delegate
            {
                fri.Selected = !fri.Selected;
            };
            sat.Click += delegate
            {
                sat.Selected = !sat.Selected;
            };
            sun.Click += delegate
            {
                sun.Selected = !sun.Selected;
            };

        }

        /// <summary>
        /// Days come back in Monday to Sunday order, whatever order they were clicked in.
        /// </summary>
        public List<string> GetSelectedDays()
        {
            List<string> selectedDays = new List<string>();
            if (mon.Selected)
            {
                selectedDays.Add("Mon");
            }
            if (tue.Selected)
            {
                selectedDays.Add("Tue");
            }
            if (wed.Selected)
            {
                selectedDays.Add("Wed");
            }
            if (thu.Selected)
            {
                selectedDays.Add("Thu");
            }
            if (fri.Selected)
            {
                selectedDays.Add("Fri");
            }
            if (sat.Selected)
            {
                selectedDays.Add("Sat");
            }
            if (sun.Selected)
            {
                selectedDays.Add("Sun");
            }

            return selectedDays;
        }

        public List<int> GetSelectedDaysIntegerValue()
        {
            List<int> integerValues = new List<int>();

            List<string> selectedDays = GetSelectedDays();

            DateTime dt = DateTime.Now;

            int currentday = (int)dt.DayOfWeek;

            // DayOfWeek runs from Sunday = 0 to Saturday = 6, so 1 - currentday moves dt to this
            // week's Monday. On a Wednesday (3) it moves back 2 days; on a Sunday (0) it moves
            // forward 1.
            int sub = 1 - currentday;

            dt = dt.AddDays(sub);

            for (int j = 0; j < 7; j++)
            {
                string currentWeekDayString = dt.DayOfWeek.ToString();

                foreach (var selectedDay in selectedDays)
                {
                    // DayOfWeek names are English enum names, so "Monday" starts with the "Mon"
                    // abbreviation. For example, Mon and Sun selected gives [1, 0], with Monday
                    // first and Sunday last.
                    if (currentWeekDayString.StartsWith(selectedDay, StringComparison.CurrentCulture))
                    {
                        int value = (int)dt.DayOfWeek;

                        integerValues.Add(value);
                        break;
                    }
                }
                dt = dt.AddDays(1);
            }

            return integerValues;
        }

        /// <summary>
        /// PerformClick toggles, so a day that is already selected becomes deselected, and a day
        /// listed twice ends up unchanged. Entries are matched after lower-casing and trimming,
        /// unknown strings are ignored, and a null array does nothing.
        /// </summary>
        public void MarkDaysAsSelected(string[] tripDays)
        {
            if (tripDays != null)
            {
                for (int i = 0; i < tripDays.Length; i++)
                {
                    var weekDay = tripDays[i].ToLower().Trim();

                    if (weekDay.Equals("mon"))
                    {
                        mon.PerformClick();
                    }

                    if (weekDay.Equals("tue"))
                    {
                        tue.PerformClick();
                    }

                    if (weekDay.Equals("wed"))
                    {
                        wed.PerformClick();
                    }

                    if (weekDay.Equals("thu"))
                    {
                        thu.PerformClick();
                    }

                    if (weekDay.Equals("fri"))
                    {
                        fri.PerformClick();
                    }

                    if (weekDay.Equals("sat"))
                    {
                        sat.PerformClick();
                    }

                    if (weekDay.Equals("sun"))
                    {
                        sun.PerformClick();
                    }

                }
            }
        }

    }
}

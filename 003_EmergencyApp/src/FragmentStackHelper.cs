/*
 * Hides fragments or replaces the content frame, using a list of the activity's fragments taken
 * once at construction. Fragments shown later through ShowFragmentToUser are not in that list, so
 * IsFragmentAdded returns false for them. HideFragmentFromUser and HideAllFragmentsExceptThis both
 * depend on that check.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;


namespace EmergencyApp
{
    public class FragmentStackHelper
    {
        public FragmentActivity activity;

        public List<Android.Support.V4.App.Fragment> fragmentStack = new List<Android.Support.V4.App.Fragment>();

        public FragmentStackHelper(AbstractActivity a)
        {
            if (a.SupportFragmentManager.Fragments != null)
            {
                fragmentStack = a.SupportFragmentManager.Fragments.ToList();
            }
            else
            {
                // A null fragment list leaves fragmentStack null, and every member checks for that
                // before using it.
                fragmentStack = null;
            }
            activity = a;
        }

        public void ShowFragmentToUser(Android.Support.V4.App.Fragment frgmnt)
        {
            // The fragment replaces whatever is in content_frame and goes on the back stack under
            // its Java simple class name, so Back returns to the previous one.
            activity.SupportFragmentManager.BeginTransaction()
               .SetCustomAnimations(Resource.Animation.slide_in, Resource.Animation.slide_out)
               .Replace(Resource.Id.content_frame, frgmnt)
               .AddToBackStack(frgmnt.Class.SimpleName)
               .Commit();
        }

        public void HideFragmentFromUser(Android.Support.V4.App.Fragment frgmnt)
        {
            if (IsFragmentAdded(frgmnt))
            {
                activity.SupportFragmentManager.BeginTransaction()
                    .Hide(frgmnt)
                    .Commit();
            }
        }

        public void HideAllFragmentsExceptThis(Android.Support.V4.App.Fragment frgmnt)
        {
            if (fragmentStack != null)
            {
                foreach (Android.Support.V4.App.Fragment item in fragmentStack)
                {
                    // Null entries and the kept fragment are skipped; the match is made with
                    // Equals, not by position.
                    if (item != null && !item.Equals(frgmnt))
                    {
                        HideFragmentFromUser(item);
                    }
                }
            }
        }

        public bool IsFragmentAdded(Android.Support.V4.App.Fragment frgmnt)
        {
            return fragmentStack != null && fragmentStack.Contains(frgmnt);
        }
    }
}

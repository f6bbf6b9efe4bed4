// Stand-in for Calligraphy (custom fonts through a wrapped context): no fonts are applied; the wrapper changes nothing.
using Android.Content;

namespace Calligraphy
{
    public class CalligraphyConfig
    {
        public static void InitDefault(CalligraphyConfig config) { }

        public class Builder
        {
            public Builder SetFontAttrId(int fontAttrId) => this;
            public CalligraphyConfig Build() => new CalligraphyConfig();
        }
    }

    public static class CalligraphyContextWrapper
    {
        public static ContextWrapper Wrap(Context @base) => new ContextWrapper(@base);
    }
}

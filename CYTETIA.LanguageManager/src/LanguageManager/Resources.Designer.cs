    namespace CYTETIA.LanguageManager.Properties
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
        internal sealed class Resources
        {
            private static global::System.Resources.ResourceManager resourceMan;
            private static global::System.Globalization.CultureInfo resourceCulture;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal Resources()
            {
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager
            {
                get
                {
                    if ((Resources.resourceMan == null))
                    {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.VCY", typeof(Resources).Assembly);
                        Resources.resourceMan = temp;
                    }
                    return Resources.resourceMan;
                }
            }
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture
            {
                get
                {
                    return Resources.resourceCulture;
                }
                set
                {
                    Resources.resourceCulture = value;
                }
            }
            internal static System.Drawing.Bitmap _as
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_as", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap _do
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_do", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap _in
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_in", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap _is
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_is", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap _sl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_sl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap _sv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("_sv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ac
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ac", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ad
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ad", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ae
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ae", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap af
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("af", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ag
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ag", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ai
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ai", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap al
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("al", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap am
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("am", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap an
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("an", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ao
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ao", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap aq
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("aq", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ar
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ar", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap at
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("at", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap au
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("au", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap aw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("aw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ax
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ax", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap az
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("az", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ba
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ba", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bb
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bb", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bd
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bd", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap be
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("be", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bi
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bi", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bj
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bj", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bo
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bo", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bq
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bq", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap br
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("br", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bs
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bs", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap by
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("by", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap bz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("bz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ca
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ca", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cat
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cat", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cd
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cd", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ch
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ch", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ci
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ci", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ck
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ck", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap co
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("co", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cs
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cs", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cx
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cx", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cy
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cy", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap cz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("cz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap da
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("da", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap dd
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("dd", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap de
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("de", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap dj
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("dj", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap dm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("dm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap dz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("dz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ec
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ec", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ee
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ee", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap eg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("eg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap eh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("eh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap en
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("en", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap er
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("er", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap es
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("es", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap et
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("et", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap eu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("eu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fi
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fi", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fj
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fj", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fo
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fo", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap fx
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("fx", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ga
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ga", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gd
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gd", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ge
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ge", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gi
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gi", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gp
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gp", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gq
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gq", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gs
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gs", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap gy
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("gy", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap hk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("hk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap hm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("hm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap hn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("hn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap hr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("hr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ht
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ht", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap hu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("hu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap id
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("id", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ie
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ie", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap il
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("il", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap im
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("im", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap io
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("io", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap iq
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("iq", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ir
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ir", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap it
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("it", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap je
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("je", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap jm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("jm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap jo
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("jo", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap jp
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("jp", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ke
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ke", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ki
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ki", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap km
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("km", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kp
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kp", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ky
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ky", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap kz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("kz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap la
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("la", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lb
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lb", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap li
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("li", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ls
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ls", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap lv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("lv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ly
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ly", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ma
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ma", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap md
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("md", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap me
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("me", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ml
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ml", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mo
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mo", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mp
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mp", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mq
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mq", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ms
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ms", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mx
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mx", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap my
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("my", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap mz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("mz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap na
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("na", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ne
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ne", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ng
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ng", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ni
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ni", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap no
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("no", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap np
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("np", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap nz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("nz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap om
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("om", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pa
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pa", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pe
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pe", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ph
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ph", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ps
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ps", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap pw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("pw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap py
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("py", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap qa
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("qa", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap re
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("re", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ro
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ro", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap rs
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("rs", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ru
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ru", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap rw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("rw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sa
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sa", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sb
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sb", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sd
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sd", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sh
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sh", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sj
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sj", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap so
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("so", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ss
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ss", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap st
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("st", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap su
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("su", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sx
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sx", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sy
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sy", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap sz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("sz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap td
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("td", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap th
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("th", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tj
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tj", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tl
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tl", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap to
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("to", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tp
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tp", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tv
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tv", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap tz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("tz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ua
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ua", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ug
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ug", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap uk
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("uk", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap um
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("um", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap us
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("us", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap uy
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("uy", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap uz
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("uz", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap va
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("va", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap vc
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("vc", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ve
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ve", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap vg
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("vg", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap vi
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("vi", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap vn
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("vn", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap vu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("vu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap wf
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("wf", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ws
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ws", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap ye
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("ye", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap yt
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("yt", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap yu
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("yu", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap za
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("za", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap zm
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("zm", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap zr
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("zr", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            internal static System.Drawing.Bitmap zw
            {
                get
                {
                    object obj = Resources.ResourceManager.GetObject("zw", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
        }
    }

namespace SearchTool.Resources.Language {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class zh_CN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal zh_CN() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SearchTool.Resources.Language.zh_CN", typeof(zh_CN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AD_lblHttpPort {
            get {
                return ResourceManager.GetString("AD_lblHttpPort", resourceCulture);
            }
        }
        
        internal static string AD_lblIpaddress {
            get {
                return ResourceManager.GetString("AD_lblIpaddress", resourceCulture);
            }
        }
        
        internal static string AD_lblPassword {
            get {
                return ResourceManager.GetString("AD_lblPassword", resourceCulture);
            }
        }
        
        internal static string AD_lblPasswordConfirm {
            get {
                return ResourceManager.GetString("AD_lblPasswordConfirm", resourceCulture);
            }
        }
        
        internal static string AD_lblStreamPort {
            get {
                return ResourceManager.GetString("AD_lblStreamPort", resourceCulture);
            }
        }
        
        internal static string AD_lblTitle {
            get {
                return ResourceManager.GetString("AD_lblTitle", resourceCulture);
            }
        }
        
        internal static string AD_lblUsername {
            get {
                return ResourceManager.GetString("AD_lblUsername", resourceCulture);
            }
        }
        
        internal static string AG_lblNewGroupName {
            get {
                return ResourceManager.GetString("AG_lblNewGroupName", resourceCulture);
            }
        }
        
        internal static string AG_lblTitle {
            get {
                return ResourceManager.GetString("AG_lblTitle", resourceCulture);
            }
        }
        
        internal static string AM_2000 {
            get {
                return ResourceManager.GetString("AM_2000", resourceCulture);
            }
        }
        
        internal static string AM_2001 {
            get {
                return ResourceManager.GetString("AM_2001", resourceCulture);
            }
        }
        
        internal static string AM_2002 {
            get {
                return ResourceManager.GetString("AM_2002", resourceCulture);
            }
        }
        
        internal static string AM_2003 {
            get {
                return ResourceManager.GetString("AM_2003", resourceCulture);
            }
        }
        
        internal static string AM_2004 {
            get {
                return ResourceManager.GetString("AM_2004", resourceCulture);
            }
        }
        
        internal static string AM_2005 {
            get {
                return ResourceManager.GetString("AM_2005", resourceCulture);
            }
        }
        
        internal static string AM_2006 {
            get {
                return ResourceManager.GetString("AM_2006", resourceCulture);
            }
        }
        
        internal static string AM_2007 {
            get {
                return ResourceManager.GetString("AM_2007", resourceCulture);
            }
        }
        
        internal static string AM_2008 {
            get {
                return ResourceManager.GetString("AM_2008", resourceCulture);
            }
        }
        
        internal static string AM_2009 {
            get {
                return ResourceManager.GetString("AM_2009", resourceCulture);
            }
        }
        
        internal static string AM_2010 {
            get {
                return ResourceManager.GetString("AM_2010", resourceCulture);
            }
        }
        
        internal static string AM_2011 {
            get {
                return ResourceManager.GetString("AM_2011", resourceCulture);
            }
        }
        
        internal static string AM_2012 {
            get {
                return ResourceManager.GetString("AM_2012", resourceCulture);
            }
        }
        
        internal static string AM_2013 {
            get {
                return ResourceManager.GetString("AM_2013", resourceCulture);
            }
        }
        
        internal static string AM_2014 {
            get {
                return ResourceManager.GetString("AM_2014", resourceCulture);
            }
        }
        
        internal static string AM_2015 {
            get {
                return ResourceManager.GetString("AM_2015", resourceCulture);
            }
        }
        
        internal static string AM_2016 {
            get {
                return ResourceManager.GetString("AM_2016", resourceCulture);
            }
        }
        
        internal static string AM_2017 {
            get {
                return ResourceManager.GetString("AM_2017", resourceCulture);
            }
        }
        
        internal static string AM_2018 {
            get {
                return ResourceManager.GetString("AM_2018", resourceCulture);
            }
        }
        
        internal static string AM_2019 {
            get {
                return ResourceManager.GetString("AM_2019", resourceCulture);
            }
        }
        
        internal static string AM_2020 {
            get {
                return ResourceManager.GetString("AM_2020", resourceCulture);
            }
        }
        
        internal static string AM_2021 {
            get {
                return ResourceManager.GetString("AM_2021", resourceCulture);
            }
        }
        
        internal static string AM_2022 {
            get {
                return ResourceManager.GetString("AM_2022", resourceCulture);
            }
        }
        
        internal static string AM_2023 {
            get {
                return ResourceManager.GetString("AM_2023", resourceCulture);
            }
        }
        
        internal static string AM_2024 {
            get {
                return ResourceManager.GetString("AM_2024", resourceCulture);
            }
        }
        
        internal static string AM_2025 {
            get {
                return ResourceManager.GetString("AM_2025", resourceCulture);
            }
        }
        
        internal static string AM_2026 {
            get {
                return ResourceManager.GetString("AM_2026", resourceCulture);
            }
        }
        
        internal static string AM_2027 {
            get {
                return ResourceManager.GetString("AM_2027", resourceCulture);
            }
        }
        
        internal static string AM_2028 {
            get {
                return ResourceManager.GetString("AM_2028", resourceCulture);
            }
        }
        
        internal static string AM_2029 {
            get {
                return ResourceManager.GetString("AM_2029", resourceCulture);
            }
        }
        
        internal static string AM_2030 {
            get {
                return ResourceManager.GetString("AM_2030", resourceCulture);
            }
        }
        
        internal static string AM_2031 {
            get {
                return ResourceManager.GetString("AM_2031", resourceCulture);
            }
        }
        
        internal static string AM_2032 {
            get {
                return ResourceManager.GetString("AM_2032", resourceCulture);
            }
        }
        
        internal static string AM_2033 {
            get {
                return ResourceManager.GetString("AM_2033", resourceCulture);
            }
        }
        
        internal static string AM_2034 {
            get {
                return ResourceManager.GetString("AM_2034", resourceCulture);
            }
        }
        
        internal static string AM_2035 {
            get {
                return ResourceManager.GetString("AM_2035", resourceCulture);
            }
        }
        
        internal static string AM_2036 {
            get {
                return ResourceManager.GetString("AM_2036", resourceCulture);
            }
        }
        
        internal static string AM_2037 {
            get {
                return ResourceManager.GetString("AM_2037", resourceCulture);
            }
        }
        
        internal static string AM_2038 {
            get {
                return ResourceManager.GetString("AM_2038", resourceCulture);
            }
        }
        
        internal static string AM_2039 {
            get {
                return ResourceManager.GetString("AM_2039", resourceCulture);
            }
        }
        
        internal static string AM_2040 {
            get {
                return ResourceManager.GetString("AM_2040", resourceCulture);
            }
        }
        
        internal static string AM_2041 {
            get {
                return ResourceManager.GetString("AM_2041", resourceCulture);
            }
        }
        
        internal static string AM_2042 {
            get {
                return ResourceManager.GetString("AM_2042", resourceCulture);
            }
        }
        
        internal static string AM_2043 {
            get {
                return ResourceManager.GetString("AM_2043", resourceCulture);
            }
        }
        
        internal static string AM_2044 {
            get {
                return ResourceManager.GetString("AM_2044", resourceCulture);
            }
        }
        
        internal static string AM_2045 {
            get {
                return ResourceManager.GetString("AM_2045", resourceCulture);
            }
        }
        
        internal static string AM_2046 {
            get {
                return ResourceManager.GetString("AM_2046", resourceCulture);
            }
        }
        
        internal static string AM_2047 {
            get {
                return ResourceManager.GetString("AM_2047", resourceCulture);
            }
        }
        
        internal static string AM_2048 {
            get {
                return ResourceManager.GetString("AM_2048", resourceCulture);
            }
        }
        
        internal static string AM_2049 {
            get {
                return ResourceManager.GetString("AM_2049", resourceCulture);
            }
        }
        
        internal static string AM_2050 {
            get {
                return ResourceManager.GetString("AM_2050", resourceCulture);
            }
        }
        
        internal static string AM_2051 {
            get {
                return ResourceManager.GetString("AM_2051", resourceCulture);
            }
        }
        
        internal static string AM_2052 {
            get {
                return ResourceManager.GetString("AM_2052", resourceCulture);
            }
        }
        
        internal static string AM_2053 {
            get {
                return ResourceManager.GetString("AM_2053", resourceCulture);
            }
        }
        
        internal static string AM_2054 {
            get {
                return ResourceManager.GetString("AM_2054", resourceCulture);
            }
        }
        
        internal static string AM_2055 {
            get {
                return ResourceManager.GetString("AM_2055", resourceCulture);
            }
        }
        
        internal static string AM_2056 {
            get {
                return ResourceManager.GetString("AM_2056", resourceCulture);
            }
        }
        
        internal static string AM_2057 {
            get {
                return ResourceManager.GetString("AM_2057", resourceCulture);
            }
        }
        
        internal static string AM_2058 {
            get {
                return ResourceManager.GetString("AM_2058", resourceCulture);
            }
        }
        
        internal static string AM_2059 {
            get {
                return ResourceManager.GetString("AM_2059", resourceCulture);
            }
        }
        
        internal static string AM_2060 {
            get {
                return ResourceManager.GetString("AM_2060", resourceCulture);
            }
        }
        
        internal static string AM_2061 {
            get {
                return ResourceManager.GetString("AM_2061", resourceCulture);
            }
        }
        
        internal static string AM_2062 {
            get {
                return ResourceManager.GetString("AM_2062", resourceCulture);
            }
        }
        
        internal static string AM_2063 {
            get {
                return ResourceManager.GetString("AM_2063", resourceCulture);
            }
        }
        
        internal static string AM_2064 {
            get {
                return ResourceManager.GetString("AM_2064", resourceCulture);
            }
        }
        
        internal static string AM_2065 {
            get {
                return ResourceManager.GetString("AM_2065", resourceCulture);
            }
        }
        
        internal static string AM_2066 {
            get {
                return ResourceManager.GetString("AM_2066", resourceCulture);
            }
        }
        
        internal static string AM_2067 {
            get {
                return ResourceManager.GetString("AM_2067", resourceCulture);
            }
        }
        
        internal static string AM_2068 {
            get {
                return ResourceManager.GetString("AM_2068", resourceCulture);
            }
        }
        
        internal static string AM_2069 {
            get {
                return ResourceManager.GetString("AM_2069", resourceCulture);
            }
        }
        
        internal static string AM_2070 {
            get {
                return ResourceManager.GetString("AM_2070", resourceCulture);
            }
        }
        
        internal static string AM_2071 {
            get {
                return ResourceManager.GetString("AM_2071", resourceCulture);
            }
        }
        
        internal static string AM_2072 {
            get {
                return ResourceManager.GetString("AM_2072", resourceCulture);
            }
        }
        
        internal static string AM_2073 {
            get {
                return ResourceManager.GetString("AM_2073", resourceCulture);
            }
        }
        
        internal static string AM_2074 {
            get {
                return ResourceManager.GetString("AM_2074", resourceCulture);
            }
        }
        
        internal static string AM_2075 {
            get {
                return ResourceManager.GetString("AM_2075", resourceCulture);
            }
        }
        
        internal static string AM_2076 {
            get {
                return ResourceManager.GetString("AM_2076", resourceCulture);
            }
        }
        
        internal static string AM_2077 {
            get {
                return ResourceManager.GetString("AM_2077", resourceCulture);
            }
        }
        
        internal static string AM_2079 {
            get {
                return ResourceManager.GetString("AM_2079", resourceCulture);
            }
        }
        
        internal static string AM_2080 {
            get {
                return ResourceManager.GetString("AM_2080", resourceCulture);
            }
        }
        
        internal static string AM_2081 {
            get {
                return ResourceManager.GetString("AM_2081", resourceCulture);
            }
        }
        
        internal static string AM_2082 {
            get {
                return ResourceManager.GetString("AM_2082", resourceCulture);
            }
        }
        
        internal static string AM_2083 {
            get {
                return ResourceManager.GetString("AM_2083", resourceCulture);
            }
        }
        
        internal static string AM_2084 {
            get {
                return ResourceManager.GetString("AM_2084", resourceCulture);
            }
        }
        
        internal static string AM_2085 {
            get {
                return ResourceManager.GetString("AM_2085", resourceCulture);
            }
        }
        
        internal static string AM_2086 {
            get {
                return ResourceManager.GetString("AM_2086", resourceCulture);
            }
        }
        
        internal static string AM_2087 {
            get {
                return ResourceManager.GetString("AM_2087", resourceCulture);
            }
        }
        
        internal static string AM_2088 {
            get {
                return ResourceManager.GetString("AM_2088", resourceCulture);
            }
        }
        
        internal static string AM_2089 {
            get {
                return ResourceManager.GetString("AM_2089", resourceCulture);
            }
        }
        
        internal static string AM_2090 {
            get {
                return ResourceManager.GetString("AM_2090", resourceCulture);
            }
        }
        
        internal static string AM_2091 {
            get {
                return ResourceManager.GetString("AM_2091", resourceCulture);
            }
        }
        
        internal static string AM_2092 {
            get {
                return ResourceManager.GetString("AM_2092", resourceCulture);
            }
        }
        
        internal static string AM_2093 {
            get {
                return ResourceManager.GetString("AM_2093", resourceCulture);
            }
        }
        
        internal static string AM_2094 {
            get {
                return ResourceManager.GetString("AM_2094", resourceCulture);
            }
        }
        
        internal static string AM_2095 {
            get {
                return ResourceManager.GetString("AM_2095", resourceCulture);
            }
        }
        
        internal static string AM_2096 {
            get {
                return ResourceManager.GetString("AM_2096", resourceCulture);
            }
        }
        
        internal static string AM_2097 {
            get {
                return ResourceManager.GetString("AM_2097", resourceCulture);
            }
        }
        
        internal static string AM_2098 {
            get {
                return ResourceManager.GetString("AM_2098", resourceCulture);
            }
        }
        
        internal static string AM_2099 {
            get {
                return ResourceManager.GetString("AM_2099", resourceCulture);
            }
        }
        
        internal static string AM_2100 {
            get {
                return ResourceManager.GetString("AM_2100", resourceCulture);
            }
        }
        
        internal static string AM_2101 {
            get {
                return ResourceManager.GetString("AM_2101", resourceCulture);
            }
        }
        
        internal static string AM_2102 {
            get {
                return ResourceManager.GetString("AM_2102", resourceCulture);
            }
        }
        
        internal static string AM_2103 {
            get {
                return ResourceManager.GetString("AM_2103", resourceCulture);
            }
        }
        
        internal static string AM_2104 {
            get {
                return ResourceManager.GetString("AM_2104", resourceCulture);
            }
        }
        
        internal static string AM_2105 {
            get {
                return ResourceManager.GetString("AM_2105", resourceCulture);
            }
        }
        
        internal static string AM_2106 {
            get {
                return ResourceManager.GetString("AM_2106", resourceCulture);
            }
        }
        
        internal static string AM_2107 {
            get {
                return ResourceManager.GetString("AM_2107", resourceCulture);
            }
        }
        
        internal static string AM_2108 {
            get {
                return ResourceManager.GetString("AM_2108", resourceCulture);
            }
        }
        
        internal static string AM_2109 {
            get {
                return ResourceManager.GetString("AM_2109", resourceCulture);
            }
        }
        
        internal static string AM_2110 {
            get {
                return ResourceManager.GetString("AM_2110", resourceCulture);
            }
        }
        
        internal static string AM_2111 {
            get {
                return ResourceManager.GetString("AM_2111", resourceCulture);
            }
        }
        
        internal static string AM_2112 {
            get {
                return ResourceManager.GetString("AM_2112", resourceCulture);
            }
        }
        
        internal static string AM_2113 {
            get {
                return ResourceManager.GetString("AM_2113", resourceCulture);
            }
        }
        
        internal static string AM_2114 {
            get {
                return ResourceManager.GetString("AM_2114", resourceCulture);
            }
        }
        
        internal static string AM_2115 {
            get {
                return ResourceManager.GetString("AM_2115", resourceCulture);
            }
        }
        
        internal static string AM_2116 {
            get {
                return ResourceManager.GetString("AM_2116", resourceCulture);
            }
        }
        
        internal static string AM_2117 {
            get {
                return ResourceManager.GetString("AM_2117", resourceCulture);
            }
        }
        
        internal static string AM_2118 {
            get {
                return ResourceManager.GetString("AM_2118", resourceCulture);
            }
        }
        
        internal static string AM_2119 {
            get {
                return ResourceManager.GetString("AM_2119", resourceCulture);
            }
        }
        
        internal static string AM_2120 {
            get {
                return ResourceManager.GetString("AM_2120", resourceCulture);
            }
        }
        
        internal static string AM_2121 {
            get {
                return ResourceManager.GetString("AM_2121", resourceCulture);
            }
        }
        
        internal static string AM_2122 {
            get {
                return ResourceManager.GetString("AM_2122", resourceCulture);
            }
        }
        
        internal static string AM_2123 {
            get {
                return ResourceManager.GetString("AM_2123", resourceCulture);
            }
        }
        
        internal static string AM_2124 {
            get {
                return ResourceManager.GetString("AM_2124", resourceCulture);
            }
        }
        
        internal static string AM_2125 {
            get {
                return ResourceManager.GetString("AM_2125", resourceCulture);
            }
        }
        
        internal static string AM_2126 {
            get {
                return ResourceManager.GetString("AM_2126", resourceCulture);
            }
        }
        
        internal static string AM_2127 {
            get {
                return ResourceManager.GetString("AM_2127", resourceCulture);
            }
        }
        
        internal static string AM_2128 {
            get {
                return ResourceManager.GetString("AM_2128", resourceCulture);
            }
        }
        
        internal static string AM_2129 {
            get {
                return ResourceManager.GetString("AM_2129", resourceCulture);
            }
        }
        
        internal static string AM_2130 {
            get {
                return ResourceManager.GetString("AM_2130", resourceCulture);
            }
        }
        
        internal static string AM_2131 {
            get {
                return ResourceManager.GetString("AM_2131", resourceCulture);
            }
        }
        
        internal static string AM_2132 {
            get {
                return ResourceManager.GetString("AM_2132", resourceCulture);
            }
        }
        
        internal static string AM_2133 {
            get {
                return ResourceManager.GetString("AM_2133", resourceCulture);
            }
        }
        
        internal static string AM_2134 {
            get {
                return ResourceManager.GetString("AM_2134", resourceCulture);
            }
        }
        
        internal static string AM_2135 {
            get {
                return ResourceManager.GetString("AM_2135", resourceCulture);
            }
        }
        
        internal static string AM_2136 {
            get {
                return ResourceManager.GetString("AM_2136", resourceCulture);
            }
        }
        
        internal static string AM_2137 {
            get {
                return ResourceManager.GetString("AM_2137", resourceCulture);
            }
        }
        
        internal static string AM_2138 {
            get {
                return ResourceManager.GetString("AM_2138", resourceCulture);
            }
        }
        
        internal static string AM_2139 {
            get {
                return ResourceManager.GetString("AM_2139", resourceCulture);
            }
        }
        
        internal static string AM_2140 {
            get {
                return ResourceManager.GetString("AM_2140", resourceCulture);
            }
        }
        
        internal static string AM_2141 {
            get {
                return ResourceManager.GetString("AM_2141", resourceCulture);
            }
        }
        
        internal static string AM_2142 {
            get {
                return ResourceManager.GetString("AM_2142", resourceCulture);
            }
        }
        
        internal static string AM_2143 {
            get {
                return ResourceManager.GetString("AM_2143", resourceCulture);
            }
        }
        
        internal static string AM_2144 {
            get {
                return ResourceManager.GetString("AM_2144", resourceCulture);
            }
        }
        
        internal static string AM_2145 {
            get {
                return ResourceManager.GetString("AM_2145", resourceCulture);
            }
        }
        
        internal static string AM_2146 {
            get {
                return ResourceManager.GetString("AM_2146", resourceCulture);
            }
        }
        
        internal static string AM_2147 {
            get {
                return ResourceManager.GetString("AM_2147", resourceCulture);
            }
        }
        
        internal static string AM_2148 {
            get {
                return ResourceManager.GetString("AM_2148", resourceCulture);
            }
        }
        
        internal static string AM_2149 {
            get {
                return ResourceManager.GetString("AM_2149", resourceCulture);
            }
        }
        
        internal static string AM_2150 {
            get {
                return ResourceManager.GetString("AM_2150", resourceCulture);
            }
        }
        
        internal static string AM_2151 {
            get {
                return ResourceManager.GetString("AM_2151", resourceCulture);
            }
        }
        
        internal static string AM_2152 {
            get {
                return ResourceManager.GetString("AM_2152", resourceCulture);
            }
        }
        
        internal static string AM_2153 {
            get {
                return ResourceManager.GetString("AM_2153", resourceCulture);
            }
        }
        
        internal static string AM_2154 {
            get {
                return ResourceManager.GetString("AM_2154", resourceCulture);
            }
        }
        
        internal static string AM_2155 {
            get {
                return ResourceManager.GetString("AM_2155", resourceCulture);
            }
        }
        
        internal static string AM_2156 {
            get {
                return ResourceManager.GetString("AM_2156", resourceCulture);
            }
        }
        
        internal static string AM_2157 {
            get {
                return ResourceManager.GetString("AM_2157", resourceCulture);
            }
        }
        
        internal static string AM_2158 {
            get {
                return ResourceManager.GetString("AM_2158", resourceCulture);
            }
        }
        
        internal static string AM_2159 {
            get {
                return ResourceManager.GetString("AM_2159", resourceCulture);
            }
        }
        
        internal static string AM_2160 {
            get {
                return ResourceManager.GetString("AM_2160", resourceCulture);
            }
        }
        
        internal static string AM_2161 {
            get {
                return ResourceManager.GetString("AM_2161", resourceCulture);
            }
        }
        
        internal static string AM_2162 {
            get {
                return ResourceManager.GetString("AM_2162", resourceCulture);
            }
        }
        
        internal static string AM_2163 {
            get {
                return ResourceManager.GetString("AM_2163", resourceCulture);
            }
        }
        
        internal static string AM_2164 {
            get {
                return ResourceManager.GetString("AM_2164", resourceCulture);
            }
        }
        
        internal static string AM_2165 {
            get {
                return ResourceManager.GetString("AM_2165", resourceCulture);
            }
        }
        
        internal static string AM_2166 {
            get {
                return ResourceManager.GetString("AM_2166", resourceCulture);
            }
        }
        
        internal static string AM_2167 {
            get {
                return ResourceManager.GetString("AM_2167", resourceCulture);
            }
        }
        
        internal static string AM_2168 {
            get {
                return ResourceManager.GetString("AM_2168", resourceCulture);
            }
        }
        
        internal static string AM_2169 {
            get {
                return ResourceManager.GetString("AM_2169", resourceCulture);
            }
        }
        
        internal static string AM_2170 {
            get {
                return ResourceManager.GetString("AM_2170", resourceCulture);
            }
        }
        
        internal static string AM_2171 {
            get {
                return ResourceManager.GetString("AM_2171", resourceCulture);
            }
        }
        
        internal static string AM_2172 {
            get {
                return ResourceManager.GetString("AM_2172", resourceCulture);
            }
        }
        
        internal static string AM_2173 {
            get {
                return ResourceManager.GetString("AM_2173", resourceCulture);
            }
        }
        
        internal static string AM_2174 {
            get {
                return ResourceManager.GetString("AM_2174", resourceCulture);
            }
        }
        
        internal static string AM_2175 {
            get {
                return ResourceManager.GetString("AM_2175", resourceCulture);
            }
        }
        
        internal static string AM_2176 {
            get {
                return ResourceManager.GetString("AM_2176", resourceCulture);
            }
        }
        
        internal static string AM_2177 {
            get {
                return ResourceManager.GetString("AM_2177", resourceCulture);
            }
        }
        
        internal static string AM_2178 {
            get {
                return ResourceManager.GetString("AM_2178", resourceCulture);
            }
        }
        
        internal static string AM_2179 {
            get {
                return ResourceManager.GetString("AM_2179", resourceCulture);
            }
        }
        
        internal static string AM_2180 {
            get {
                return ResourceManager.GetString("AM_2180", resourceCulture);
            }
        }
        
        internal static string AM_2181 {
            get {
                return ResourceManager.GetString("AM_2181", resourceCulture);
            }
        }
        
        internal static string AM_2182 {
            get {
                return ResourceManager.GetString("AM_2182", resourceCulture);
            }
        }
        
        internal static string AM_2183 {
            get {
                return ResourceManager.GetString("AM_2183", resourceCulture);
            }
        }
        
        internal static string AM_2184 {
            get {
                return ResourceManager.GetString("AM_2184", resourceCulture);
            }
        }
        
        internal static string AM_2185 {
            get {
                return ResourceManager.GetString("AM_2185", resourceCulture);
            }
        }
        
        internal static string AM_2186 {
            get {
                return ResourceManager.GetString("AM_2186", resourceCulture);
            }
        }
        
        internal static string AM_2187 {
            get {
                return ResourceManager.GetString("AM_2187", resourceCulture);
            }
        }
        
        internal static string AM_2188 {
            get {
                return ResourceManager.GetString("AM_2188", resourceCulture);
            }
        }
        
        internal static string AM_2189 {
            get {
                return ResourceManager.GetString("AM_2189", resourceCulture);
            }
        }
        
        internal static string AM_2190 {
            get {
                return ResourceManager.GetString("AM_2190", resourceCulture);
            }
        }
        
        internal static string AM_2200 {
            get {
                return ResourceManager.GetString("AM_2200", resourceCulture);
            }
        }
        
        internal static string AM_2201 {
            get {
                return ResourceManager.GetString("AM_2201", resourceCulture);
            }
        }
        
        internal static string AM_2202 {
            get {
                return ResourceManager.GetString("AM_2202", resourceCulture);
            }
        }
        
        internal static string AM_2203 {
            get {
                return ResourceManager.GetString("AM_2203", resourceCulture);
            }
        }
        
        internal static string AM_2204 {
            get {
                return ResourceManager.GetString("AM_2204", resourceCulture);
            }
        }
        
        internal static string AM_2205 {
            get {
                return ResourceManager.GetString("AM_2205", resourceCulture);
            }
        }
        
        internal static string AM_2206 {
            get {
                return ResourceManager.GetString("AM_2206", resourceCulture);
            }
        }
        
        internal static string AM_2207 {
            get {
                return ResourceManager.GetString("AM_2207", resourceCulture);
            }
        }
        
        internal static string AM_2208 {
            get {
                return ResourceManager.GetString("AM_2208", resourceCulture);
            }
        }
        
        internal static string AM_2209 {
            get {
                return ResourceManager.GetString("AM_2209", resourceCulture);
            }
        }
        
        internal static string AM_2210 {
            get {
                return ResourceManager.GetString("AM_2210", resourceCulture);
            }
        }
        
        internal static string AM_2211 {
            get {
                return ResourceManager.GetString("AM_2211", resourceCulture);
            }
        }
        
        internal static string AM_2212 {
            get {
                return ResourceManager.GetString("AM_2212", resourceCulture);
            }
        }
        
        internal static string AM_2213 {
            get {
                return ResourceManager.GetString("AM_2213", resourceCulture);
            }
        }
        
        internal static string AM_2214 {
            get {
                return ResourceManager.GetString("AM_2214", resourceCulture);
            }
        }
        
        internal static string AM_2215 {
            get {
                return ResourceManager.GetString("AM_2215", resourceCulture);
            }
        }
        
        internal static string AM_2216 {
            get {
                return ResourceManager.GetString("AM_2216", resourceCulture);
            }
        }
        
        internal static string AM_2217 {
            get {
                return ResourceManager.GetString("AM_2217", resourceCulture);
            }
        }
        
        internal static string AM_2218 {
            get {
                return ResourceManager.GetString("AM_2218", resourceCulture);
            }
        }
        
        internal static string AM_2219 {
            get {
                return ResourceManager.GetString("AM_2219", resourceCulture);
            }
        }
        
        internal static string AM_2220 {
            get {
                return ResourceManager.GetString("AM_2220", resourceCulture);
            }
        }
        
        internal static string AM_2221 {
            get {
                return ResourceManager.GetString("AM_2221", resourceCulture);
            }
        }
        
        internal static string AM_2222 {
            get {
                return ResourceManager.GetString("AM_2222", resourceCulture);
            }
        }
        
        internal static string AM_2223 {
            get {
                return ResourceManager.GetString("AM_2223", resourceCulture);
            }
        }
        
        internal static string AM_2224 {
            get {
                return ResourceManager.GetString("AM_2224", resourceCulture);
            }
        }
        
        internal static string AM_2225 {
            get {
                return ResourceManager.GetString("AM_2225", resourceCulture);
            }
        }
        
        internal static string AM_2226 {
            get {
                return ResourceManager.GetString("AM_2226", resourceCulture);
            }
        }
        
        internal static string AM_2227 {
            get {
                return ResourceManager.GetString("AM_2227", resourceCulture);
            }
        }
        
        internal static string AM_2228 {
            get {
                return ResourceManager.GetString("AM_2228", resourceCulture);
            }
        }
        
        internal static string AM_2229 {
            get {
                return ResourceManager.GetString("AM_2229", resourceCulture);
            }
        }
        
        internal static string AM_2230 {
            get {
                return ResourceManager.GetString("AM_2230", resourceCulture);
            }
        }
        
        internal static string AM_2231 {
            get {
                return ResourceManager.GetString("AM_2231", resourceCulture);
            }
        }
        
        internal static string AM_2232 {
            get {
                return ResourceManager.GetString("AM_2232", resourceCulture);
            }
        }
        
        internal static string AM_2233 {
            get {
                return ResourceManager.GetString("AM_2233", resourceCulture);
            }
        }
        
        internal static string AM_2234 {
            get {
                return ResourceManager.GetString("AM_2234", resourceCulture);
            }
        }
        
        internal static string AM_2235 {
            get {
                return ResourceManager.GetString("AM_2235", resourceCulture);
            }
        }
        
        internal static string AM_2236 {
            get {
                return ResourceManager.GetString("AM_2236", resourceCulture);
            }
        }
        
        internal static string AM_2237 {
            get {
                return ResourceManager.GetString("AM_2237", resourceCulture);
            }
        }
        
        internal static string AM_2238 {
            get {
                return ResourceManager.GetString("AM_2238", resourceCulture);
            }
        }
        
        internal static string AM_2239 {
            get {
                return ResourceManager.GetString("AM_2239", resourceCulture);
            }
        }
        
        internal static string AM_2240 {
            get {
                return ResourceManager.GetString("AM_2240", resourceCulture);
            }
        }
        
        internal static string AM_2241 {
            get {
                return ResourceManager.GetString("AM_2241", resourceCulture);
            }
        }
        
        internal static string AM_2242 {
            get {
                return ResourceManager.GetString("AM_2242", resourceCulture);
            }
        }
        
        internal static string AM_2243 {
            get {
                return ResourceManager.GetString("AM_2243", resourceCulture);
            }
        }
        
        internal static string AM_2244 {
            get {
                return ResourceManager.GetString("AM_2244", resourceCulture);
            }
        }
        
        internal static string AM_2245 {
            get {
                return ResourceManager.GetString("AM_2245", resourceCulture);
            }
        }
        
        internal static string AM_2246 {
            get {
                return ResourceManager.GetString("AM_2246", resourceCulture);
            }
        }
        
        internal static string AM_2247 {
            get {
                return ResourceManager.GetString("AM_2247", resourceCulture);
            }
        }
        
        internal static string AM_2248 {
            get {
                return ResourceManager.GetString("AM_2248", resourceCulture);
            }
        }
        
        internal static string AM_2249 {
            get {
                return ResourceManager.GetString("AM_2249", resourceCulture);
            }
        }
        
        internal static string AM_2250 {
            get {
                return ResourceManager.GetString("AM_2250", resourceCulture);
            }
        }
        
        internal static string AM_2251 {
            get {
                return ResourceManager.GetString("AM_2251", resourceCulture);
            }
        }
        
        internal static string AM_2252 {
            get {
                return ResourceManager.GetString("AM_2252", resourceCulture);
            }
        }
        
        internal static string AM_2253 {
            get {
                return ResourceManager.GetString("AM_2253", resourceCulture);
            }
        }
        
        internal static string CH_langage {
            get {
                return ResourceManager.GetString("CH_langage", resourceCulture);
            }
        }
        
        internal static string CM_btnCancel {
            get {
                return ResourceManager.GetString("CM_btnCancel", resourceCulture);
            }
        }
        
        internal static string CM_btnOK {
            get {
                return ResourceManager.GetString("CM_btnOK", resourceCulture);
            }
        }
        
        internal static string CM_lblWaitting {
            get {
                return ResourceManager.GetString("CM_lblWaitting", resourceCulture);
            }
        }
        
        internal static string CS_btnSet {
            get {
                return ResourceManager.GetString("CS_btnSet", resourceCulture);
            }
        }
        
        internal static string CS_lblCameraId {
            get {
                return ResourceManager.GetString("CS_lblCameraId", resourceCulture);
            }
        }
        
        internal static string CS_lblCameraIp {
            get {
                return ResourceManager.GetString("CS_lblCameraIp", resourceCulture);
            }
        }
        
        internal static string CS_lblDhcp {
            get {
                return ResourceManager.GetString("CS_lblDhcp", resourceCulture);
            }
        }
        
        internal static string CS_lblDns {
            get {
                return ResourceManager.GetString("CS_lblDns", resourceCulture);
            }
        }
        
        internal static string CS_lblGateway {
            get {
                return ResourceManager.GetString("CS_lblGateway", resourceCulture);
            }
        }
        
        internal static string CS_lblNetmask {
            get {
                return ResourceManager.GetString("CS_lblNetmask", resourceCulture);
            }
        }
        
        internal static string CS_lblTitle {
            get {
                return ResourceManager.GetString("CS_lblTitle", resourceCulture);
            }
        }
        
        internal static string DC_btnBrower {
            get {
                return ResourceManager.GetString("DC_btnBrower", resourceCulture);
            }
        }
        
        internal static string DC_btnDownload {
            get {
                return ResourceManager.GetString("DC_btnDownload", resourceCulture);
            }
        }
        
        internal static string DC_btnMCUBrower {
            get {
                return ResourceManager.GetString("DC_btnMCUBrower", resourceCulture);
            }
        }
        
        internal static string DC_lblTitle {
            get {
                return ResourceManager.GetString("DC_lblTitle", resourceCulture);
            }
        }
        
        internal static string DI_lblDhcp {
            get {
                return ResourceManager.GetString("DI_lblDhcp", resourceCulture);
            }
        }
        
        internal static string DI_lblFirmware {
            get {
                return ResourceManager.GetString("DI_lblFirmware", resourceCulture);
            }
        }
        
        internal static string DI_lblId {
            get {
                return ResourceManager.GetString("DI_lblId", resourceCulture);
            }
        }
        
        internal static string DI_lblIp {
            get {
                return ResourceManager.GetString("DI_lblIp", resourceCulture);
            }
        }
        
        internal static string DI_lblMac {
            get {
                return ResourceManager.GetString("DI_lblMac", resourceCulture);
            }
        }
        
        internal static string DI_lblModel {
            get {
                return ResourceManager.GetString("DI_lblModel", resourceCulture);
            }
        }
        
        internal static string DI_lblName {
            get {
                return ResourceManager.GetString("DI_lblName", resourceCulture);
            }
        }
        
        internal static string DI_lblNetmask {
            get {
                return ResourceManager.GetString("DI_lblNetmask", resourceCulture);
            }
        }
        
        internal static string DI_lblStatus {
            get {
                return ResourceManager.GetString("DI_lblStatus", resourceCulture);
            }
        }
        
        internal static string DI_lblTitle {
            get {
                return ResourceManager.GetString("DI_lblTitle", resourceCulture);
            }
        }
        
        internal static string DI_lblType {
            get {
                return ResourceManager.GetString("DI_lblType", resourceCulture);
            }
        }
        
        internal static string DI_lblVersion {
            get {
                return ResourceManager.GetString("DI_lblVersion", resourceCulture);
            }
        }
        
        internal static string EN_langage {
            get {
                return ResourceManager.GetString("EN_langage", resourceCulture);
            }
        }
        
        internal static string GS_lblTitle {
            get {
                return ResourceManager.GetString("GS_lblTitle", resourceCulture);
            }
        }
        
        internal static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        internal static string LF_lblRights {
            get {
                return ResourceManager.GetString("LF_lblRights", resourceCulture);
            }
        }
        
        internal static string LF_lblTitle {
            get {
                return ResourceManager.GetString("LF_lblTitle", resourceCulture);
            }
        }
        
        internal static string LF_lblWaitting {
            get {
                return ResourceManager.GetString("LF_lblWaitting", resourceCulture);
            }
        }
        
        internal static string MC_btnCancel {
            get {
                return ResourceManager.GetString("MC_btnCancel", resourceCulture);
            }
        }
        
        internal static string MC_btnUpdate {
            get {
                return ResourceManager.GetString("MC_btnUpdate", resourceCulture);
            }
        }
        
        internal static string MessageBoxTitle {
            get {
                return ResourceManager.GetString("MessageBoxTitle", resourceCulture);
            }
        }
        
        internal static string MF_conAddCamera {
            get {
                return ResourceManager.GetString("MF_conAddCamera", resourceCulture);
            }
        }
        
        internal static string MF_conDeleteTool {
            get {
                return ResourceManager.GetString("MF_conDeleteTool", resourceCulture);
            }
        }
        
        internal static string MF_conMutilcast {
            get {
                return ResourceManager.GetString("MF_conMutilcast", resourceCulture);
            }
        }
        
        internal static string MF_conSelectAll {
            get {
                return ResourceManager.GetString("MF_conSelectAll", resourceCulture);
            }
        }
        
        internal static string MF_conUpnp {
            get {
                return ResourceManager.GetString("MF_conUpnp", resourceCulture);
            }
        }
        
        internal static string MF_lblDetails {
            get {
                return ResourceManager.GetString("MF_lblDetails", resourceCulture);
            }
        }
        
        internal static string MF_lblDeviceGroup {
            get {
                return ResourceManager.GetString("MF_lblDeviceGroup", resourceCulture);
            }
        }
        
        internal static string MF_lblFirmwareDownload {
            get {
                return ResourceManager.GetString("MF_lblFirmwareDownload", resourceCulture);
            }
        }
        
        internal static string MF_lblUserManager {
            get {
                return ResourceManager.GetString("MF_lblUserManager", resourceCulture);
            }
        }
        
        internal static string MF_menuAbout {
            get {
                return ResourceManager.GetString("MF_menuAbout", resourceCulture);
            }
        }
        
        internal static string MF_menuAddGroup {
            get {
                return ResourceManager.GetString("MF_menuAddGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuBasicTool {
            get {
                return ResourceManager.GetString("MF_menuBasicTool", resourceCulture);
            }
        }
        
        internal static string MF_menuCamera {
            get {
                return ResourceManager.GetString("MF_menuCamera", resourceCulture);
            }
        }
        
        internal static string MF_menuClearStatus {
            get {
                return ResourceManager.GetString("MF_menuClearStatus", resourceCulture);
            }
        }
        
        internal static string MF_menuConfigSetting {
            get {
                return ResourceManager.GetString("MF_menuConfigSetting", resourceCulture);
            }
        }
        
        internal static string MF_menuCopyGroup {
            get {
                return ResourceManager.GetString("MF_menuCopyGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuDeleteGroup {
            get {
                return ResourceManager.GetString("MF_menuDeleteGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuDeviceGroup {
            get {
                return ResourceManager.GetString("MF_menuDeviceGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuDownloadConfig {
            get {
                return ResourceManager.GetString("MF_menuDownloadConfig", resourceCulture);
            }
        }
        
        internal static string MF_menuExit {
            get {
                return ResourceManager.GetString("MF_menuExit", resourceCulture);
            }
        }
        
        internal static string MF_menuFile {
            get {
                return ResourceManager.GetString("MF_menuFile", resourceCulture);
            }
        }
        
        internal static string MF_menuGroup {
            get {
                return ResourceManager.GetString("MF_menuGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuHelp {
            get {
                return ResourceManager.GetString("MF_menuHelp", resourceCulture);
            }
        }
        
        internal static string MF_menuLinkHome {
            get {
                return ResourceManager.GetString("MF_menuLinkHome", resourceCulture);
            }
        }
        
        internal static string MF_menuLinkSet {
            get {
                return ResourceManager.GetString("MF_menuLinkSet", resourceCulture);
            }
        }
        
        internal static string MF_menuMakeStatus {
            get {
                return ResourceManager.GetString("MF_menuMakeStatus", resourceCulture);
            }
        }
        
        internal static string MF_menuMoveGroup {
            get {
                return ResourceManager.GetString("MF_menuMoveGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuProperties {
            get {
                return ResourceManager.GetString("MF_menuProperties", resourceCulture);
            }
        }
        
        internal static string MF_menuReboot {
            get {
                return ResourceManager.GetString("MF_menuReboot", resourceCulture);
            }
        }
        
        internal static string MF_menuRefresh {
            get {
                return ResourceManager.GetString("MF_menuRefresh", resourceCulture);
            }
        }
        
        internal static string MF_menuRenameGroup {
            get {
                return ResourceManager.GetString("MF_menuRenameGroup", resourceCulture);
            }
        }
        
        internal static string MF_menuSearch {
            get {
                return ResourceManager.GetString("MF_menuSearch", resourceCulture);
            }
        }
        
        internal static string MF_menuSetConfig {
            get {
                return ResourceManager.GetString("MF_menuSetConfig", resourceCulture);
            }
        }
        
        internal static string MF_menuSetIp {
            get {
                return ResourceManager.GetString("MF_menuSetIp", resourceCulture);
            }
        }
        
        internal static string MF_menuUpdateConfig {
            get {
                return ResourceManager.GetString("MF_menuUpdateConfig", resourceCulture);
            }
        }
        
        internal static string MF_menuUpdateFirmware {
            get {
                return ResourceManager.GetString("MF_menuUpdateFirmware", resourceCulture);
            }
        }
        
        internal static string MF_menuUserSetting {
            get {
                return ResourceManager.GetString("MF_menuUserSetting", resourceCulture);
            }
        }
        
        internal static string MF_toolAutoSearch {
            get {
                return ResourceManager.GetString("MF_toolAutoSearch", resourceCulture);
            }
        }
        
        internal static string MF_toolConfigSetting {
            get {
                return ResourceManager.GetString("MF_toolConfigSetting", resourceCulture);
            }
        }
        
        internal static string MF_toolFocusTool {
            get {
                return ResourceManager.GetString("MF_toolFocusTool", resourceCulture);
            }
        }
        
        internal static string MF_toolLinkDevice {
            get {
                return ResourceManager.GetString("MF_toolLinkDevice", resourceCulture);
            }
        }
        
        internal static string MF_toolLinkDeviceSet {
            get {
                return ResourceManager.GetString("MF_toolLinkDeviceSet", resourceCulture);
            }
        }
        
        internal static string MF_toolUpdateFirmware {
            get {
                return ResourceManager.GetString("MF_toolUpdateFirmware", resourceCulture);
            }
        }
        
        internal static string RG_lblTitle {
            get {
                return ResourceManager.GetString("RG_lblTitle", resourceCulture);
            }
        }
        
        internal static string Russia {
            get {
                return ResourceManager.GetString("Russia", resourceCulture);
            }
        }
        
        internal static string Span {
            get {
                return ResourceManager.GetString("Span", resourceCulture);
            }
        }
        
        internal static string TW_langage {
            get {
                return ResourceManager.GetString("TW_langage", resourceCulture);
            }
        }
        
        internal static string UC_btnUpdate {
            get {
                return ResourceManager.GetString("UC_btnUpdate", resourceCulture);
            }
        }
        
        internal static string UC_lblTitle {
            get {
                return ResourceManager.GetString("UC_lblTitle", resourceCulture);
            }
        }
        
        internal static string UF_lblTitle {
            get {
                return ResourceManager.GetString("UF_lblTitle", resourceCulture);
            }
        }
        
        internal static string UM_lblTitle {
            get {
                return ResourceManager.GetString("UM_lblTitle", resourceCulture);
            }
        }
        
        internal static string US_lblTitle {
            get {
                return ResourceManager.GetString("US_lblTitle", resourceCulture);
            }
        }
    }
}

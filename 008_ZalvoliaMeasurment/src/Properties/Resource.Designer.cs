namespace Zalvolia.Measurment.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalvolia.Measurment.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу в классе ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фунт.
        /// </summary>
        internal static string un_name_Funt {
            get {
                return ResourceManager.GetString("un_name_Funt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Грамм.
        /// </summary>
        internal static string un_name_Gram {
            get {
                return ResourceManager.GetString("un_name_Gram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гран.
        /// </summary>
        internal static string un_name_Gran {
            get {
                return ResourceManager.GetString("un_name_Gran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карат.
        /// </summary>
        internal static string un_name_Karat {
            get {
                return ResourceManager.GetString("un_name_Karat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Килограмм.
        /// </summary>
        internal static string un_name_Kilogram {
            get {
                return ResourceManager.GetString("un_name_Kilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кентнал.
        /// </summary>
        internal static string un_name_Kwintal {
            get {
                return ResourceManager.GetString("un_name_Kwintal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ньютон.
        /// </summary>
        internal static string un_name_Niuton {
            get {
                return ResourceManager.GetString("un_name_Niuton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тонна.
        /// </summary>
        internal static string un_name_Tona {
            get {
                return ResourceManager.GetString("un_name_Tona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Унция.
        /// </summary>
        internal static string un_name_Uncja {
            get {
                return ResourceManager.GetString("un_name_Uncja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Юнит.
        /// </summary>
        internal static string un_name_Undefined {
            get {
                return ResourceManager.GetString("un_name_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фт.
        /// </summary>
        internal static string un_sym_Funt {
            get {
                return ResourceManager.GetString("un_sym_Funt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гм.
        /// </summary>
        internal static string un_sym_Gram {
            get {
                return ResourceManager.GetString("un_sym_Gram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гн.
        /// </summary>
        internal static string un_sym_Gran {
            get {
                return ResourceManager.GetString("un_sym_Gran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кр.
        /// </summary>
        internal static string un_sym_Karat {
            get {
                return ResourceManager.GetString("un_sym_Karat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кг.
        /// </summary>
        internal static string un_sym_Kilogram {
            get {
                return ResourceManager.GetString("un_sym_Kilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кц.
        /// </summary>
        internal static string un_sym_Kwintal {
            get {
                return ResourceManager.GetString("un_sym_Kwintal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нт.
        /// </summary>
        internal static string un_sym_Niuton {
            get {
                return ResourceManager.GetString("un_sym_Niuton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тн.
        /// </summary>
        internal static string un_sym_Tona {
            get {
                return ResourceManager.GetString("un_sym_Tona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Унц.
        /// </summary>
        internal static string un_sym_Uncja {
            get {
                return ResourceManager.GetString("un_sym_Uncja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ??.
        /// </summary>
        internal static string un_sym_Undefined {
            get {
                return ResourceManager.GetString("un_sym_Undefined", resourceCulture);
            }
        }
    }
}

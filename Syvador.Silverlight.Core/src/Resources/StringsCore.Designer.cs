namespace Syvador.Silverlight.Core.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или заново постройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class StringsCore {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringsCore() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Syvador.Silverlight.Core.Resources.StringsCore", typeof(StringsCore).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОК.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вопрос.
        /// </summary>
        public static string Вопрос {
            get {
                return ResourceManager.GetString("Вопрос", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход{Заголовок}.
        /// </summary>
        public static string Вход_Заголовок {
            get {
                return ResourceManager.GetString("Вход_Заголовок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запомнить пароль.
        /// </summary>
        public static string Вход_ЗапомнитьПароль {
            get {
                return ResourceManager.GetString("Вход_ЗапомнитьПароль", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        public static string Да {
            get {
                return ResourceManager.GetString("Да", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Закрыть {
            get {
                return ResourceManager.GetString("Закрыть", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите ответ:.
        /// </summary>
        public static string Защита_ВведитеОтвет {
            get {
                return ResourceManager.GetString("Защита_ВведитеОтвет", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Защита.
        /// </summary>
        public static string Защита_Заголовок {
            get {
                return ResourceManager.GetString("Защита_Заголовок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин:.
        /// </summary>
        public static string Логин_ {
            get {
                return ResourceManager.GetString("Логин_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        public static string Нет {
            get {
                return ResourceManager.GetString("Нет", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        public static string Отмена {
            get {
                return ResourceManager.GetString("Отмена", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {Ошибка}.
        /// </summary>
        public static string Ошибка {
            get {
                return ResourceManager.GetString("Ошибка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительные сведения:.
        /// </summary>
        public static string Ошибка_ДополнительныеСведения {
            get {
                return ResourceManager.GetString("Ошибка_ДополнительныеСведения", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль:.
        /// </summary>
        public static string Пароль_ {
            get {
                return ResourceManager.GetString("Пароль_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {Заголовок}.
        /// </summary>
        public static string Регистрация_Заголовок {
            get {
                return ResourceManager.GetString("Регистрация_Заголовок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повтор пароля:.
        /// </summary>
        public static string Регистрация_Пароль2 {
            get {
                return ResourceManager.GetString("Регистрация_Пароль2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства...
        /// </summary>
        public static string Свойства___ {
            get {
                return ResourceManager.GetString("Свойства___", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать...
        /// </summary>
        public static string Создать___ {
            get {
                return ResourceManager.GetString("Создать___", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        public static string Удалить {
            get {
                return ResourceManager.GetString("Удалить", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на E-mail:.
        /// </summary>
        public static string ЭлектроПочта_ {
            get {
                return ResourceManager.GetString("ЭлектроПочта_", resourceCulture);
            }
        }
    }
}

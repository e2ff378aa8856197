namespace Renrilix.Models {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AtdModelRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AtdModelRes() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Renrilix.Models.AtdModelRes", typeof(AtdModelRes).Assembly);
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
        ///   Ищет локализованную строку, похожую на &quot;Автомобиль с таки VIN уже есть в Вашем гараже!&quot;.
        /// </summary>
        public static string CartController_ApplyAvto_Автомобиль_с_таки_VIN_уже_есть_в_Вашем_гараже_ {
            get {
                return ResourceManager.GetString("CartController_ApplyAvto_Автомобиль_с_таки_VIN_уже_есть_в_Вашем_гараже_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Не удалось зарегистрировать платеж в системе&quot;.
        /// </summary>
        public static string CompanyController_sberbankPayment_Не_удалось_зарегистрировать_платеж_в_системе_Автодок {
            get {
                return ResourceManager.GetString("CompanyController_sberbankPayment_Не_удалось_зарегистрировать_платеж_в_системе_Автодок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Не удалось получить данные о платежной системе&quot;.
        /// </summary>
        public static string CompanyController_sberbankPayment_Не_удалось_получить_данные_о_платежной_системе {
            get {
                return ResourceManager.GetString("CompanyController_sberbankPayment_Не_удалось_получить_данные_о_платежной_системе", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Не удалось сохранить данные об идентификаторе заказа в платежном шлюзе&quot;.
        /// </summary>
        public static string CompanyController_sberbankPayment_Не_удалось_сохранить_данные_об_идентификаторе_заказа_в_платежном_шлюзе {
            get {
                return ResourceManager.GetString("CompanyController_sberbankPayment_Не_удалось_сохранить_данные_об_идентификаторе_заказа_в_платежном_шлюзе", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Нет данных о текущей пользовательской сессии. Войдите в систему заново&quot;.
        /// </summary>
        public static string CompanyController_sberbankPayment_Нет_данных_о_текущей_пользовательской_сессии_Войдите_в_систему_заново {
            get {
                return ResourceManager.GetString("CompanyController_sberbankPayment_Нет_данных_о_текущей_пользовательской_сессии_Войдите_в_систему_заново", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Платежный шлюз не перенаправил на форму оплаты&quot;.
        /// </summary>
        public static string CompanyController_sberbankPayment_Платежный_шлюз_не_перенаправил_на_форму_оплаты {
            get {
                return ResourceManager.GetString("CompanyController_sberbankPayment_Платежный_шлюз_не_перенаправил_на_форму_оплаты", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Значение не корректно для цены&quot;.
        /// </summary>
        public static string NotepadController_EditNote_Значение_не_корректно_для_цены {
            get {
                return ResourceManager.GetString("NotepadController_EditNote_Значение_не_корректно_для_цены", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;*Оборот состоит из &quot;КРедит&quot; клиента, указанного на накладной, перевыставленных накладных на 
        ///&quot;суб-клиентов&quot;.
        /// &quot; + “*К перевыставленному &quot; + &quot; [КРедиту] &quot; дополнительно со счетов клиента и &quot; + &quot;[суб-клиентов] &quot; ежедневно списываются 5 у.е. (на каждую накладную) за &quot; + &quot;размещение перевыставленной накладной на сайте.  “ + &quot;[Клиент] самостоятельно контролирует &quot; + &quot;размер &quot; [кредита] &quot; и &quot; + &quot;[суб-клиентов]&quot;..
        /// </summary>
        public static string oborot1 {
            get {
                return ResourceManager.GetString("oborot1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;* Клиенту, согласно договору с компанией, Вы предоставляете &quot;суб-клиентам&quot; &quot; + &quot;[решение] &quot; об их скидке не ниже, чем &quot;суб-клиенту&quot; предоставила программа &quot; + &quot;суб-клиенту&quot;..
        /// </summary>
        public static string oborot2 {
            get {
                return ResourceManager.GetString("oborot2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;*Все вышеперечисленные счета, переданные к нам &quot;Клиентом&quot; и одобренные к исполнению, &quot; + &quot;автоматически не перевыставляются&quot;..
        /// </summary>
        public static string oborot3 {
            get {
                return ResourceManager.GetString("oborot3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;*Оборот состоит из &quot;КРедит&quot; клиента, указанного на накладной, перевыставленных накладных на &quot; + &quot;&quot;суб-клиентов&quot;.  &quot; + &quot;[К перевыставленному &quot; + &quot;[КРедиту] &quot; дополнительно со счетов клиента и &quot; + &quot;[суб-клиентов] &quot; ежедневно списываются 5 у.е. (на каждую накладную) за &quot; + &quot;размещение перевыставленной накладной на сайте.  &quot; + &quot; Клиент самостоятельно контролирует размер кредита и суб-клиентов..
        /// </summary>
        public static string oborot4 {
            get {
                return ResourceManager.GetString("oborot4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Клиент платежной системы не найден. &quot;.
        /// </summary>
        public static string QiwiTestController_Notify_Клиент_платежной_системы_не_найден_ {
            get {
                return ResourceManager.GetString("QiwiTestController_Notify_Клиент_платежной_системы_не_найден_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Клиент платежной системы не найден&quot;.
        /// </summary>
        public static string QiwiTestController_Pay_Клиент_платежной_системы_не_найден {
            get {
                return ResourceManager.GetString("QiwiTestController_Pay_Клиент_платежной_системы_не_найден", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Не удалось сформировать идентификатор платежа. Повторите операцию через несколько секунд&quot;.
        /// </summary>
        public static string QiwiTestController_Pay_Не_удалось_сформировать_идентификатор_платежа__Повторите_операцию_через_несколько_секунд_ {
            get {
                return ResourceManager.GetString("QiwiTestController_Pay_Не_удалось_сформировать_идентификатор_платежа__Повторите_операцию_через_несколько_секунд_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Операция создания счета в QIWI не была успешной. &quot;.
        /// </summary>
        public static string QiwiTestController_Pay_Операция_создания_счета_в_QIWI_не_была_успешной_ {
            get {
                return ResourceManager.GetString("QiwiTestController_Pay_Операция_создания_счета_в_QIWI_не_была_успешной_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Операция создания счета в системе не была успешной. &quot;.
        /// </summary>
        public static string QiwiTestController_Pay_Операция_создания_счета_в_АВТОДОК_не_была_успешной_ {
            get {
                return ResourceManager.GetString("QiwiTestController_Pay_Операция_создания_счета_в_АВТОДОК_не_была_успешной_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ГУП&quot;.
        /// </summary>
        public static string RegistrationController_firms_ГУП {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ГУП", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ЗАО&quot;.
        /// </summary>
        public static string RegistrationController_firms_ЗАО {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ЗАО", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ИП&quot;.
        /// </summary>
        public static string RegistrationController_firms_ИП {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ИП", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ОАО&quot;.
        /// </summary>
        public static string RegistrationController_firms_ОАО {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ОАО", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ООО&quot;.
        /// </summary>
        public static string RegistrationController_firms_ООО {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ООО", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ПБОЮЛ&quot;.
        /// </summary>
        public static string RegistrationController_firms_ПБОЮЛ {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ПБОЮЛ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;ЧП&quot;.
        /// </summary>
        public static string RegistrationController_firms_ЧП {
            get {
                return ResourceManager.GetString("RegistrationController_firms_ЧП", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Невозможно отправить письмо о регистрации на указанный адрес&quot;.
        /// </summary>
        public static string RegistrationController_NRegistrationData_Невозможно_отправить_письмо_о_регистрации_на_указанный_адрес {
            get {
                return ResourceManager.GetString("RegistrationController_NRegistrationData_Невозможно_отправить_письмо_о_регистрации_на_указанный_адрес", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Неверно указан ответ&quot;.
        /// </summary>
        public static string RegistrationController_RegistrationData_Неверно_указан_ответ {
            get {
                return ResourceManager.GetString("RegistrationController_RegistrationData_Неверно_указан_ответ", resourceCulture);
            }
        }
    }
}

/*
 * User roles as enum values; the first member is zero, so default(РольПользователя) is
 * НедопустимаяРоль.
 */
using System.Security.Claims;

namespace Syvador.Silverlight.Core.Model
{
    public enum РольПользователя
    {
        НедопустимаяРоль,
        Администратор,
        Директор,
        Продавец,
        Менеджер,
        СуперПродавец,
        Отчёты,
        ТолькоЗаказы,
        Главный,
        ReadOnlyManager,
        SchemeEditor,
        Viewer,
        КорзинаСБилетами,
        ИнтернетКорзина,
        РольОператораАнонимныхБилетов,
        КассаМобильная,
        /// <summary>
        /// The aliases below reuse earlier values, so Кассир, Casher and РаботникКасс all equal
        /// Продавец (3) and compare equal to it.
        /// </summary>
        Кассир = Продавец,
        Casher = Продавец,
        РаботникКасс = Продавец,
        СтаршийКассир = СуперПродавец,
        Оператор = ТолькоЗаказы,
        Бухгалтер = Отчёты,
        Неизвестно = НедопустимаяРоль,
    }
}

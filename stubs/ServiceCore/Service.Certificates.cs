// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): gift certificates.
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceReference1;

namespace ServiceCore
{
    public partial class Служба
    {
        Сертификат НайтиСертификат(long id) => с.Сертификаты.FirstOrDefault(x => x.Id == id) ?? throw new Ошибка(4, $"Сертификат {id} не найден");

        static CertificateInfo2 Описание(Сертификат x) => new()
        {
            id = x.Id, code = x.Код, amountInitial = x.Номинал, amountCurrent = x.Остаток, createdOn = x.Создан, isPaid = x.Оплачен, paidOn = x.КогдаОплачен,
            dateValid = x.ДействуетДо, isDeleted = x.Удалён, deletedOn = x.КогдаУдалён ?? default,
            actions = x.Действия.Select(д => new CertificateAction { date = д.Дата, email = д.Email, type = д.Тип }).ToArray()
        };

        string PdfСертификата(Сертификат x) => Файл(Документы.Pdf([
            [
                "ПОДАРОЧНЫЙ СЕРТИФИКАТ", $"Номинал: {x.Номинал:0.##} руб.", $"Код: {x.Код}", $"Действует до {x.ДействуетДо:dd.MM.yyyy}",
                x.Оплачен ? "" : "НЕ ОПЛАЧЕН"
            ]
        ]), "application/pdf", $"certificate-{x.Id}.pdf");

        public Task<CertificateValuesResult> GetCertificateValuesAsync(string key) => Готово(Выполнить<CertificateValuesResult>(key, Продающие, п =>
            new CertificateValuesResult { List = с.Номиналы.Select(x => new CertificateValue { id = x.Id, value = x.Номинал }).ToArray() }));

        public Task<UriResult> OrderCertificate2Async(string key, long valueId, string name, string email, string phone, int customPrice) =>
            Готово(Выполнить<UriResult>(key, Продающие, п =>
            {
                if (Группа(п) == UserGroups.ТолькоЗаказы)
                    throw new Ошибка(3, "Вам разрешено только бронирование");
                var номинал = с.Номиналы.FirstOrDefault(x => x.Id == valueId);
                if (номинал == default)
                    throw new Ошибка(4, $"Номинал {valueId} не найден");
                var сумма = номинал.Номинал > 0 ? номинал.Номинал : customPrice;
                if (сумма <= 0)
                    throw new Ошибка(4, "Укажите сумму сертификата");
                var x = с.СоздатьСертификат(п, сумма, true);
                if (!string.IsNullOrWhiteSpace(email))
                    x.Действия.Add((DateTime.Now, email.Trim(), 1));
                return new UriResult { uri = PdfСертификата(x) };
            }));

        public Task<ApplyCertificateResult> ApplyCertificateAsync(string key, string orderId, string certificateCode) => Готово(Выполнить<ApplyCertificateResult>(key, Продающие, п =>
        {
            var заказ = с.Заказы.FirstOrDefault(x => x.Номер == orderId?.Trim()) ?? throw new Ошибка(4, $"Заказ {orderId} не найден");
            var x = с.Сертификаты.FirstOrDefault(s => string.Equals(s.Код, certificateCode?.Trim(), StringComparison.OrdinalIgnoreCase))
                    ?? throw new Ошибка(4, $"Сертификат «{certificateCode}» не найден");
            if (заказ.Сертификат != null)
                throw new Ошибка(4, "К заказу уже применён сертификат");
            if (x.Удалён || !x.Оплачен || x.ДействуетДо < DateTime.Today || x.Остаток <= 0)
                throw new Ошибка(4, $"Сертификат {x.Код} недействителен (удалён, не оплачен, просрочен или израсходован)");
            var кОплате = с.Билеты.Where(б => б.Заказ == заказ.Номер && б.Активен && !б.Оплачен).Sum(б => б.Цена);
            if (кОплате <= 0)
                throw new Ошибка(4, "В заказе нет неоплаченных билетов");
            var сумма = Math.Min(кОплате, x.Остаток);
            x.Остаток -= сумма;
            x.Действия.Add((DateTime.Now, null, 2));
            (заказ.Сертификат, заказ.СуммаСертификата) = (x.Id, сумма);
            return new ApplyCertificateResult { certificateInfo = new AppliedCertificateInfo { code = x.Код, amount = сумма } };
        }));

        public Task<BaseResult> RemoveCertificateAsync(string key, string orderId) => Сделать(key, Продающие, п =>
        {
            var заказ = с.Заказы.FirstOrDefault(x => x.Номер == orderId?.Trim()) ?? throw new Ошибка(4, $"Заказ {orderId} не найден");
            var x = заказ.Сертификат == null ? throw new Ошибка(4, "К заказу не применён сертификат") : НайтиСертификат(заказ.Сертификат.Value);
            x.Остаток += заказ.СуммаСертификата;
            x.Действия.Add((DateTime.Now, null, 3));
            (заказ.Сертификат, заказ.СуммаСертификата) = (null, 0);
        });

        public Task<BaseResult> ExtendCertificateAsync(string key, long certificateId, DateTime date) => Сделать(key, Продающие, п =>
        {
            if (date.Date < DateTime.Today)
                throw new Ошибка(4, "Срок действия не может быть в прошлом");
            НайтиСертификат(certificateId).ДействуетДо = date.Date;
        });

        public Task<CertificatesResult> GetCertificates2Async(string key, bool paid) => Готово(Выполнить<CertificatesResult>(key, Продающие, п =>
            new CertificatesResult { List = с.Сертификаты.Where(x => x.Оплачен == paid).OrderByDescending(x => x.Создан).Select(Описание).ToArray() }));

        public Task<CertificateOverviewResult> GetCertificateOverviewAsync(string key, string code) => Готово(Выполнить<CertificateOverviewResult>(key, Продающие, п =>
        {
            var x = с.Сертификаты.FirstOrDefault(s => string.Equals(s.Код, code?.Trim(), StringComparison.OrdinalIgnoreCase))
                    ?? throw new Ошибка(4, $"Сертификат «{code}» не найден");
            var статус = x.Удалён ? $"удалён {x.КогдаУдалён:dd.MM.yyyy}" : !x.Оплачен ? "не оплачен" : x.ДействуетДо < DateTime.Today ? "просрочен" : "действует";
            return new CertificateOverviewResult
            {
                certificateOverview = $"Сертификат {x.Код}: {статус}. Номинал {x.Номинал:0.##} руб., остаток {x.Остаток:0.##} руб., действует до {x.ДействуетДо:dd.MM.yyyy}."
            };
        }));

        public Task<SendCertificateResult> SendCertificateAsync(string key, long certificateId, string email) => Готово(Выполнить<SendCertificateResult>(key, Продающие, п =>
        {
            var x = НайтиСертификат(certificateId);
            if (string.IsNullOrWhiteSpace(email) || !email.Contains('@'))
                throw new Ошибка(4, "Неверный адрес электронной почты");
            if (x.Удалён || !x.Оплачен)
                throw new Ошибка(4, "Отправить можно только оплаченный действующий сертификат");
            x.Действия.Add((DateTime.Now, email.Trim(), 1));
            return new SendCertificateResult { success = true };
        }));

        public Task<UriResult> CreateCertificatePdfAsync(string key, long certificateId) =>
            Готово(Выполнить<UriResult>(key, Продающие, п => new UriResult { uri = PdfСертификата(НайтиСертификат(certificateId)) }));

        public Task<CancelCertificateResult> CancelCertificateAsync(string key, long certificateId) => Готово(Выполнить<CancelCertificateResult>(key, Продающие, п =>
        {
            var x = НайтиСертификат(certificateId);
            if (x.Удалён)
                throw new Ошибка(4, "Сертификат уже удалён");
            if (с.Заказы.Any(з => з.Сертификат == x.Id))
                throw new Ошибка(4, "Сертификат применён к заказу, сначала отмените его в заказе");
            (x.Удалён, x.КогдаУдалён) = (true, DateTime.Now);
            return new CancelCertificateResult { deletedOn = x.КогдаУдалён.Value };
        }));

        public Task<PayCertificateResult> PayCertificateAsync(string key, long certificateId, bool pay) => Готово(Выполнить<PayCertificateResult>(key, Продающие, п =>
        {
            var x = НайтиСертификат(certificateId);
            if (x.Удалён)
                throw new Ошибка(4, "Сертификат удалён");
            if (!pay && x.Остаток < x.Номинал)
                throw new Ошибка(4, "Сертификат уже использован, отменить оплату нельзя");
            (x.Оплачен, x.КогдаОплачен) = (pay, pay ? DateTime.Now : null);
            return new PayCertificateResult { certificateInfo = Описание(x) };
        }));
    }
}

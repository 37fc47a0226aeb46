/*
 * A user whose init-only Ник is its ToString text; Id defaults to a new random Guid.
 */
namespace Syvador.Silverlight.Core.Services.Authentication
{
    using System;

    public class Пользователь : Объект
    {
        public string Ник { get; init; }

        public override string ToString()
        {
            return Ник;
        }

        public Guid Id { get; set; } = Guid.NewGuid();
    }
}

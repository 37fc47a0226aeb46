/*
 * Wraps the server's record of a managed user and exposes its fields for binding.
 */
namespace Syvador.Silverlight.Core.Model
{
    using ServiceReference1;

    /// <summary>
    /// A user managed by the signed-in one, with the booking limit (-1 = no limit).
    /// </summary>
    public class ИнформацияОПользователе : Объект
    {
        public ИнформацияОПользователе(ChildUserInfo serverInfo)
        {
            this.serverInfo = serverInfo;
        }

        public ChildUserInfo serverInfo { get; set; }

        /// <summary>
        /// Call after changing serverInfo or its fields; Opacity is constant, so it is left out.
        /// </summary>
        public void notifyUpdateServerInfo()
        {
            foreach (var name in new[] { nameof(serverInfo), nameof(Имя), nameof(СуммаБрони), nameof(ПределБрониВключен), nameof(ПределБрони) })
                OnPropertyChanged(name);
        }

        public string Имя => serverInfo.Name;

        public decimal СуммаБрони => serverInfo.BookSum;

        /// <summary>
        /// -1 means no limit: BookLimit -1 gives false here and -1 as ПределБрони, while 0 counts
        /// as an enabled limit of zero.
        /// </summary>
        public bool ПределБрониВключен => serverInfo.BookLimit != -1;

        public int ПределБрони => serverInfo.BookLimit;

        public double Opacity => 1;
    }
}

/*
 * A private nested type inside the partial localizer class that holds four settable strings, Nl,
 * Es, De and Pap, for one translated entry.
 */
using System.Text.Json;
using LorviVan.Entities;
using LorviVan.Engine;

namespace LorviVan.Services
{
    public static partial class TarotDisplayLocalizer
    {
        private sealed class Translation
        {
            public string Nl { get; set; }
            public string Es { get; set; }
            public string De { get; set; }
            public string Pap { get; set; }
        }
    }
}

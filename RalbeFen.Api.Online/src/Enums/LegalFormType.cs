using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

/// <summary>
/// Serialized by StringEnumConverter under the member names themselves, so renaming any member
/// changes the text sent and accepted.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum LegalFormType
{
    SZOO, //(Spółka z ograniczoną odpowiedzialnością),
    SJ, //(Spółka jawna),
    SK, //(Spółka komandytowa),
    SKA, //(Spółka komandytowo-akcyjna),
    INNA, //(Inna niewyszczególniona wyżej organizacyjno-prawna forma działalności gospodarczej),
    SP, //(Spółka partnerska),
    SA, //(Spółka akcyjna),
    FUN, //(Fundacja),
    STOW, //(Stowarzyszenie),
    SC, //(Spółka cywilna),
    JDG, //(Jednoosobowa działalność gospodarcza),
    INDIVIDUAL,
    ORGANIZATION,
    ProxyForMobile
}

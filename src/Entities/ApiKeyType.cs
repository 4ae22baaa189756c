/*
 * Lists the two kinds of API key, numbered from one so zero names neither.
 */
namespace MeldeRo.Core.Entities;
public enum ApiKeyType
{
    Substation = 1,
    Admin = 2
}

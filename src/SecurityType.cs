/*
 * Defines three security modes, None, Explicit and Implicit, as int values.
 */
using Dart.Emulation;

public enum SecurityType:int
{
    None = 0,
    Explicit = 1,
    Implicit = 2,
}

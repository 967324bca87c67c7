/// <summary>
/// Memberless base type that Car derives from, used as the cast target.
/// </summary>
internal class Vehicle 
{
}

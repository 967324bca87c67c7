/// <summary>
/// Adds no members to Vehicle, so every Car reference also converts to Vehicle.
/// </summary>
internal class Car : Vehicle 
{
}

namespace SOLMEREN;

/// <summary>
/// One MSLIB instance: set number and instance number inside the set.
/// </summary>
public record Instance(int SetNumber, int InstanceNumber);

namespace SOLMEREN;

/// <summary>
/// The counts on the overview line of an instance file.
/// </summary>
public record ProjectInfo(int ActivitiesCount, int ResourcesCount, int SkillsCount);

/*
 * Holds a parsed instance's count information, resources and activities, as the readers return it.
 */
using SOLMEREN.Resources;

namespace SOLMEREN;
public class Project
{
    public ProjectInfo CountInfo { get; set; }
    public List<Resource> Resources = new List<Resource>();
    public List<Activity> Activities = new List<Activity>();
}

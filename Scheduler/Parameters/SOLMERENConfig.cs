/*
 * Fills the static settings below from a JSON file through reflection. LoadConfiguration must run
 * before any member is read. Each public static property takes the JSON value stored under its own
 * name, converted to the property's type. Keys with no matching property are ignored. Properties
 * with no key keep their defaults.
 */
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace SOLMEREN.Parameters;

/// <summary>
/// Program-wide settings, read from config.json; each key is the name of the member it fills.
/// </summary>
public static class SOLMERENConfig
{
    public static int SET { get; set; }
    public static int[] INSATNCES { get; set; } = new int[0];
    public static int GRID_SEARCH_RUN_TIMES { get; set; }
    public static int[] FOOD_SOURCE_COUNT { get; set; } = new int[0];
    public static int[] TRIAL_LIMIT { get; set; } = new int[0];
    public static int MAX_ITERERATIONS { get; set; }
    public static int MAX_ITERERATIONS_WITHOUT_IMPROVEMENT { get; set; }
    public static string BASE_PATH_TO_MSLIB { get; set; } = "";
    public static string BASE_PATH_FOR_OUTPUT { get; set; } = "";

    public static void LoadConfiguration(string path)
    {
        JObject config = JObject.Parse(File.ReadAllText(path));
        foreach (PropertyInfo property in typeof(SOLMERENConfig).GetProperties(BindingFlags.Public | BindingFlags.Static))
        {
            // A missing key gives null, so the property keeps its initializer. For example, with
            // no "SET" key, SET stays 0.
            JToken? value = config[property.Name];
            if (value != null)
            {
                property.SetValue(null, value.ToObject(property.PropertyType));
            }
        }
        // The grid search writes its files there.
        if (BASE_PATH_FOR_OUTPUT != "")
        {
            // Runs only after the loop, so a path that comes from the file is the one created.
            Directory.CreateDirectory(BASE_PATH_FOR_OUTPUT);
        }
    }
}

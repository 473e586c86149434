/*
 * Loads settings from config.json, builds one problem-set selection and the grid-search parameters
 * from them, runs the search, then waits for Enter.
 */
using System;
using System.Collections.Generic;

namespace SOLMEREN;

class Program
{
    static void Main(string[] args)
    {
        // Must run first, because every later step reads values from Parameters.SOLMERENConfig.
        Parameters.SOLMERENConfig.LoadConfiguration("config.json");

        // Holds a single entry keyed by SET with INSATNCES as its value.
        var instances = new Instances(
            new Dictionary<int, int[]>{ 
                { Parameters.SOLMERENConfig.SET, Parameters.SOLMERENConfig.INSATNCES }, 
            }
        );
        GridSearch gridSearch = new(instances)
        {
            Parameters = new Parameters.GridSearchParameters()
            {
                GRID_SEARCH_RUN_TIMES = Parameters.SOLMERENConfig.GRID_SEARCH_RUN_TIMES,
                FOOD_SOURCE_COUNT = Parameters.SOLMERENConfig.FOOD_SOURCE_COUNT,
                TRIAL_LIMIT = Parameters.SOLMERENConfig.TRIAL_LIMIT,
                MAX_ITERERATIONS = Parameters.SOLMERENConfig.MAX_ITERERATIONS,
                MAX_ITERERATIONS_WITHOUT_IMPROVEMENT = Parameters.SOLMERENConfig.MAX_ITERERATIONS_WITHOUT_IMPROVEMENT,
            }
        };

        gridSearch.Run();

        // Blocks until Enter.
        Console.ReadLine();
    }
}

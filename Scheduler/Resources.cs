// Several engine files say `using SOLMEREN.Resources;`; Resource itself lives in namespace SOLMEREN.
namespace SOLMEREN.Resources { }

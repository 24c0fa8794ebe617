// Namespaces that the generated code names in its usings and that hold nothing it calls.
namespace GeneXus.Mail { class Namespace { } }
namespace GeneXus.Reorg { class Namespace { } }
namespace GeneXus.Resources { class Namespace { } }
namespace GeneXus.Configuration { class Namespace { } }
namespace GeneXus.Cryptography { class Namespace { } }
namespace GeneXus.Search { class Namespace { } }
namespace GeneXus.Metadata { class Namespace { } }

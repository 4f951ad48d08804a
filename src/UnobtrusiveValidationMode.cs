// Mono's System.Web has the enum UnobtrusiveValidationMode but not the property
// Page.UnobtrusiveValidationMode, so a Page_Load that sets it fails whole under Mono with
// MissingMethodException. The pages that set it get the member here instead; Mono's validators
// always render the classic scripts, which is what None chooses.
using System.Web.UI;

namespace ObteVel
{
    public partial class application { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
    public partial class test111 { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
    public partial class registration { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
    public partial class request { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
    public partial class evaluation { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
}

namespace ObteVel.tc
{
    public partial class application { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
}

namespace ObteVel.sc
{
    public partial class _2016_Zhejiang_Trumpet { public new UnobtrusiveValidationMode UnobtrusiveValidationMode { get; set; } }
}

using System.CodeDom.Compiler;
using System.ComponentModel;

namespace ValraVik.com.zalvarex.www
{
    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void CheckBBSCompletedEventHandler(object sender, CheckBBSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void CheckLoginCompletedEventHandler(object sender, CheckLoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void CheckRegCompletedEventHandler(object sender, CheckRegCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void CheckReplyCompletedEventHandler(object sender, CheckReplyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void DeleteHtmlCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void GetBBSCompletedEventHandler(object sender, GetBBSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void GetCustomerIPCompletedEventHandler(object sender, GetCustomerIPCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void InsertBBSServiceCompletedEventHandler(object sender, InsertBBSServiceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.3053")]
    public delegate void SaveUpdateCompletedEventHandler(object sender, SaveUpdateCompletedEventArgs e);
}

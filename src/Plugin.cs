/*
 * Declares the contracts between plugins and the host: a plugin exposes its name, description,
 * version and Run, and the host exposes its form, text box and a message sink.
 */
using System.Windows.Forms;

namespace Plugin
{
    /// <summary>
    /// プラグインが実装するインターフェイス
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        string Version { get; }
        void Run();
    }

    /// <summary>
    /// プラグインから見たホスト(メインフォーム)のインターフェイス
    /// </summary>
    public interface IPluginHost
    {
        Form MainForm { get; }
        TextBox TextBox { get; }
        void ShowMessage(IPlugin plugin, string msg);
    }
}

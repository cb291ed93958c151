// Stand-in for the Vcp framework.
using Microsoft.Extensions.FileProviders;

namespace Ixtetor.Vcp.VirtualFileSystem;

public class VcpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = [];
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly, ""));
}

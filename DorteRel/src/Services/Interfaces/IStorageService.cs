/*
 * Asynchronous storage contract for creating a file from a stream, deleting a file by name and
 * copying a folder. Every call takes an optional cancellation token that defaults to none, and the
 * create and copy calls return a string.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Models.Enum;

namespace DorteRel.Services.Interfaces
{
    public interface IStorageService
    {
        Task<string> TryCreateFile(Stream file,string filepath, FileType fileType, CancellationToken cancellationToken = default(CancellationToken));
        Task TryDeleteFile(string fileName, CancellationToken cancellationToken = default(CancellationToken));
        Task<string> TryCopyFolder(string sourceFolder, string targetFolder, CancellationToken cancellationToken = default(CancellationToken));
    }
}

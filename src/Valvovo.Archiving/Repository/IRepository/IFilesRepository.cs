/*
 * Declares file transfer between stored files and disk, the size limit lookup and content updates,
 * all implemented by FilesRepository.
 */
using System;
using Valvovo.Archiving.Model;

namespace Valvovo.Archiving.Repository.IRepository
{
    public interface IFilesRepository
    {
        void ReadFileBytesAndSaveToFileSystem(Guid fileId, string targetPath);

        void ReadFileBytesAndSaveToFileSystem(string sourcePath, string targetPath);

        void SaveToFileSystem(byte[] bytes, string targetPath);

        int GetFileMaxAllowedSize(Guid fileId);

        void ModifyFile(File file);
    }
}

// Stand-in for VXNFramework.Apps (the maker's framework, not served by any registry):
// the image work is handed on to Debian's pngquant, optipng and exiftool, run as processes,
// and settings are kept as binary-serialized files.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace VXNFramework.Apps
{
    public enum ProcessStatus
    {
        SUCCSESS,
        EQUAL,
        FAILURE
    }

    public class AntelopeResult
    {
        public ProcessStatus Status;
        public long AfterFileSize;
    }

    public static class VXNAntelopeService
    {
        public static bool MOZJPEGMODE;

        /// <summary>Removes the EXIF data and/or the ICC colour profile in place.</summary>
        public static void RemoveExifOrCCIWithExifTools(string path, bool exif, bool colorProfile, bool unused)
        {
            if (!exif && !colorProfile)
            {
                return;
            }
            Run("exiftool", "-q -overwrite_original" + (exif ? " -exif:all=" : "") + (colorProfile ? " -icc_profile:all=" : "") + " " + Quote(path));
        }

        /// <summary>Quantizes the PNG in place with pngquant.</summary>
        public static AntelopeResult ConvertPNG(string path, int speed, int qualityMin, int qualityMax, bool unused, long originalSize)
        {
            int exitCode = Run("pngquant", string.Format("--force --speed {0} --quality {1}-{2} --output {3} -- {3}", speed, qualityMin, qualityMax, Quote(path)));
            // 98 and 99: pngquant left the file as it was (no gain, or the quality could not be met).
            return Result(path, originalSize, exitCode == 98 || exitCode == 99 ? 0 : exitCode);
        }

        /// <summary>Recompresses the PNG in place with optipng.</summary>
        public static AntelopeResult OptimizePNG(string path, int level, bool interlace, bool unused, long originalSize)
        {
            return Result(path, originalSize, Run("optipng", string.Format("-quiet -o{0} -i{1} {2}", level, interlace ? 1 : 0, Quote(path))));
        }

        private static AntelopeResult Result(string path, long originalSize, int exitCode)
        {
            var result = new AntelopeResult();
            result.AfterFileSize = new FileInfo(path).Length;
            if (exitCode != 0)
            {
                result.Status = ProcessStatus.FAILURE;
            }
            else
            {
                result.Status = result.AfterFileSize < originalSize ? ProcessStatus.SUCCSESS : ProcessStatus.EQUAL;
            }
            return result;
        }

        private static string Quote(string path)
        {
            return "\"" + path + "\"";
        }

        /// <summary>Runs the tool and gives its exit code, -1 when it cannot be started.</summary>
        private static int Run(string tool, string arguments)
        {
            var info = new ProcessStartInfo(tool, arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            try
            {
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }

    public static class VXNConfigManagerLegacy
    {
        /// <summary>Writes the object to the file for its type in the application-data folder.</summary>
        public static void SaveBIN(object config)
        {
            string path = PathFor(config.GetType());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, config);
            }
        }

        /// <summary>Reads the file for the type; throws when it is missing.</summary>
        public static object LoadBIN(Type type)
        {
            return Read(PathFor(type));
        }

        /// <summary>Reads the file at path, or gives a new instance when the path is empty or missing.</summary>
        public static object LoadBIN(string path, Type type)
        {
            if (path.Length == 0 || !File.Exists(path))
            {
                return Activator.CreateInstance(type);
            }
            return Read(path);
        }

        private static object Read(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        private static string PathFor(Type type)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(folder, type.Assembly.GetName().Name, type.FullName + ".bin");
        }
    }
}

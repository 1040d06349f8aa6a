/*
 * Environment helpers for a Windows console program. They resolve a relative file name against the
 * executable's folder, and query WMI and a performance counter for the logical processor count and
 * free memory. Each helper prints its warning in Russian when the language code is "ru" and in
 * English otherwise. Each reports problems through its return value instead of throwing.
 */
using System;
using System.IO;
using System.Management;
using System.Diagnostics;

namespace Chess
{
    public static class Misc
    {
        /// <summary>
        /// A relative name gets the executable's folder as a prefix only when the working directory
        /// differs, and the ref parameter hands the rewritten path back to the caller. For example,
        /// "book.bin" run from another directory becomes the exe folder + "\book.bin". When the
        /// file is absent it prints a warning and returns false.
        /// </summary>
        public static bool file_exists(ref string file_name, string language)
        {
            // BaseDirectory ends with a backslash, which GetCurrentDirectory normally lacks, so
            // the trailing one is trimmed to let the two paths compare equal.
            string exe_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            string cur_path = Directory.GetCurrentDirectory();

            if (!Path.IsPathRooted(file_name) && exe_path != cur_path)
            {
                file_name = exe_path + '\\' + file_name;
            }

            if (File.Exists(file_name))
                return true;
            if (language == "ru")
                Console.WriteLine("Внимание: файл " + file_name + " не найден!");
            else
                Console.WriteLine("Warning: file " + file_name + " is not found!");
            return false;
        }

        /// <summary>
        /// Adds NumberOfLogicalProcessors over every Win32_Processor instance, so two sockets of 8
        /// logical processors give 16. Any exception is caught and reported along with advice to
        /// set threads by hand. The sum read so far is then returned, 0 if nothing was read, so
        /// callers must treat 0 as "unknown".
        /// </summary>
        public static int proc_number(string lang)
        {
            UInt32 processor_num = 0; //Запрашиваем число процессоров 
            ManagementClass msc = null;
            ManagementObjectCollection moc = null;

            try
            {
                msc = new System.Management.ManagementClass("win32_processor");

                if (msc != null)
                {
                    moc = msc.GetInstances();
                    if (moc != null)
                    {
                        foreach (ManagementObject mo in moc)
                        {
                            processor_num += (UInt32)mo.GetPropertyValue("NumberOfLogicalProcessors");
                        }
                        moc.Dispose();
                    }
                    else
                    {
                        Console.WriteLine("Error: WMI management object collection CPUs failed to initialized");
                    }

                    msc.Dispose();
                }
                else
                {
                    Console.WriteLine("Error: WMI class win32_process failed to initialized");
                }
            }
            catch (Exception ex)
            {
                if (lang == "ru")
                {
                    Console.WriteLine("Неудалось определить число логических процессоров: ошибка " + ex.Message);
                    Console.WriteLine("Пожалуйста, для лучшей производительности вручную установите значение параметра threads (число потоков) в конфигурационном файле");
                }
                else
                {
                    Console.WriteLine("Unable to determine the number of logical processors, error " + ex.Message);
                    Console.WriteLine("Please manually set threads parameter in the configuration file for best performance");
                }
            }
            finally
            {
                // a failed query still releases the WMI objects
                moc?.Dispose();
                msc?.Dispose();
            }

            return (int)processor_num;
        }

        /// <summary>
        /// Reads the "Available MBytes" counter, so the result is in megabytes. On an exception it
        /// prints advice to set cache_size and mmap_size by hand and returns 0.
        /// </summary>
        public static float free_mem(string lang)
        {
            float ram_free = 0;

            try
            {
                var ramCounter = new PerformanceCounter("Memory", "Available MBytes");
                if(ramCounter != null)
                {
                    ram_free = ramCounter.NextValue();
                    ramCounter.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (lang == "ru")
                {
                    Console.WriteLine("Не удалось определить объем свободной памяти: ошибка " + ex.Message);
                    Console.WriteLine("Пожалуйста, для лучшей производительности вручную установите значение параметров памяти таких как, например, cache_size (объем кэша sqlite) и mmap_size (объем памяти для ввода-вывода sqlite) в конфигурационном файле");
                }
                else
                {
                    Console.WriteLine("Unable to determine free memory, error " + ex.Message);
                    Console.WriteLine("Please manually set memory related parameters such as cache_size and mmap_size in the configuration file for best performance");
                }
            }

            return ram_free;
        }	
    }
}

/*
 * Brackets the pattern-generator-input test with console banners. start hands back the caller's
 * core module group id as the found id and always returns true. end prints the closing banner, and
 * performanceTest has an empty body.
 */
using System;
using System.Runtime.InteropServices; // for C-DLL API
using System.Threading; // for thread delay
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data.MySqlClient;

namespace dt_ict_tool
{
    class PatternGeneratorInput
    {
        HandleDapi handleDapi = new HandleDapi();

        // basically used to get the core-module-group-id
        public bool start(uint coreModuleGroup, ref uint foundModuleGroupId)
        {
            Console.WriteLine("\n** Starting Pattern-Generator-Input test **");

            Debug.WriteLine("acquire core-module-group-id for pattern generator input-test");
            // No lookup happens here: a coreModuleGroup of 3 leaves the caller's variable at 3.
            foundModuleGroupId = coreModuleGroup;

            return true;
        }

        public void performanceTest(uint moduleGroupId)
        {
        }

        public void end()
        {
            Console.WriteLine("** Pattern-Generator-Input test ended **\n");
        }
    }
}

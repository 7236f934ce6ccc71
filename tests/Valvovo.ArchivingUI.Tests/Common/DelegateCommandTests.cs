/*
 * Checks the UI's command wrapper in plain and typed form, along with its list and enum-key
 * mapping extensions. Each test calls them directly, with no database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.Common;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Common
{
    public class DelegateCommandTests
    {
        [Fact]
        public void CommandRunsItsActionAndAsksItsCondition()
        {
            int runs = 0;
            bool allowed = false;
            var command = new DelegateCommand(() => runs++, () => allowed);

            // The condition is read on each CanExecute call, so flipping allowed after
            // construction changes the answer.
            Assert.False(command.CanExecute(null));
            allowed = true;
            Assert.True(command.CanExecute(null));
            command.Execute(null);
            Assert.Equal(1, runs);
            // A command with no condition reports that it can run; one with a null action reports
            // that it cannot.
            Assert.True(new DelegateCommand(() => { }).CanExecute(null));
            Assert.False(new DelegateCommand(null).CanExecute(null));
        }

        [Fact]
        public void TypedCommandHandsItsParameterOn()
        {
            string received = null;
            var command = new DelegateCommand<string>(value => received = value, value => value != "locked");

            Assert.False(command.CanExecute("locked"));
            Assert.True(command.CanExecute("open"));
            command.Execute("open");
            Assert.Equal("open", received);
        }
    }

    public class MapperTests
    {
        /// <summary>
        /// The gap between 1 and 3 shows that keys are converted by value, not by position.
        /// </summary>
        private enum Level
        {
            Low = 1,
            High = 3
        }

        [Fact]
        public void MapsListsAndTreatsNullAsEmpty()
        {
            Assert.Equal(new[] { "1", "2" }, new List<int> { 1, 2 }.Map(x => x.ToString()));
            // A null list maps to an empty result instead of throwing.
            Assert.Empty(((List<int>)null).Map(x => x));
            Assert.Equal(new[] { 2, 4 }, new List<int> { 1, 2 }.MapToList(x => x * 2));
            Assert.Empty(((List<int>)null).MapToList(x => x));
        }

        [Fact]
        public void IntegerKeysBecomeEnumKeys()
        {
            var pairs = new[] { new KeyValuePair<int, string>(3, "high"), new KeyValuePair<int, string>(1, "low") };

            var result = pairs.AsEnumKeyValue<Level>().ToList();

            Assert.Equal(new[] { Level.High, Level.Low }, result.Select(x => x.Key));
            Assert.Equal("high", result[0].Value);
        }
    }
}

/*
 * Stores a horse, a task, a horse task linking them and a news item through StableBaseDataContext,
 * then reads them back with a second context. The first context runs StableBase.sql to create the
 * database when StableBase.sdf is missing. It inserts the HorseTask that refers to the new Horse
 * and Task, plus the news item, and commits them in one SubmitChanges call. horseID carries the
 * stored horse's ID across to the second context. That context finds the horse, prints its tasks
 * and prints every news row.
 */
using System;
using System.IO;
using System.Linq;

namespace StableBase.Example
{
    public static class Program
    {
        public static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            int horseID;
            using (StableBaseDataContext context = new StableBaseDataContext())
            {
                // the database (StableBase.sdf beside this program) is made from its schema the first time
                if (!File.Exists(Path.Combine(folder, "StableBase.sdf")))
                    context.ExecuteCommand(File.ReadAllText(Path.Combine(folder, "StableBase.sql")));
                Horse horse = new Horse { HorseName = "Bucephalus", HorseSize = 16.2m, HorseWeight = 5.5m };
                Task task = new Task { TaskName = "Morning feed" };
                HorseTask horseTask = new HorseTask { Horse = horse, Task = task, HorseTaskIsDaily = true, HorseTaskIsMorning = true };
                context.HorseTasks.InsertOnSubmit(horseTask);
                context.News.InsertOnSubmit(new New { NewsDate = DateTime.Today, NewsText = horse.HorseName + " has arrived." });
                context.SubmitChanges();
                // The ID is copied out before this context is disposed, because the second context
                // can only find the horse by its key.
                horseID = horse.HorseID;
                Console.WriteLine("Stored horse {0}, task {1} and horse task {2} (HorseID {3}, TaskID {4})",
                    horse.HorseID, task.TaskID, horseTask.HorseTaskID, horseTask.HorseID, horseTask.TaskID);
            }
            using (StableBaseDataContext context = new StableBaseDataContext())
            {
                // Single throws unless exactly one horse has this ID.
                Horse horse = context.Horses.Single(h => h.HorseID == horseID);
                foreach (HorseTask horseTask in horse.HorseTasks)
                    Console.WriteLine("{0}: {1}{2}", horse.HorseName, horseTask.Task.TaskName, horseTask.HorseTaskIsDaily ? ", daily" : "");
                foreach (New news in context.News)
                    Console.WriteLine("News of {0:d}: {1}", news.NewsDate, news.NewsText);
            }
        }
    }
}

/*
 * Contract for file-backed objects holding exercise, solution and note byte streams, saved with or
 * without a dialog.
 */
namespace TortaVo.Core
{
    public interface IFileHandler
    {
        bool DirtyFlag { get; set; }
        string Filename { get; set; }
        byte[] StreamExercise { get; set; }
        byte[] StreamSolution { get; set; }
        byte[] StreamNote { get; set; }

        void Save(bool showDialog);
    }
}

/*
 * Abstracts a progress display that can set its caption, its progress or both, and its visibility.
 */
namespace Progress {
    using System;

    public interface IProgressView {
        void UpdateCaption(string message);
        void UpdateCaptionProgress(string caption, double progress);
        void UpdateProgress(double progress);

        bool Showing { get; set; }
    }
}

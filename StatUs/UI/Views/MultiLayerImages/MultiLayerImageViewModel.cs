/*
 * Holds an array of multi-layer images, an index and one image, all read-only; the constructor
 * stores them unchecked, so Image need not equal ImagesView[ImageIndex].
 */
using Common.Data.Input;

namespace StatUs.UI.Views.MultiLayerImages {
    public class MultiLayerImageViewModel {
        public MultiLayerImageViewModel(MultiLayerImage[] imagesView, int imageIndex, MultiLayerImage image) {
            ImagesView = imagesView;
            ImageIndex = imageIndex;
            Image = image;
        }

        public MultiLayerImage[] ImagesView { get; }

        public int ImageIndex { get; }

        public MultiLayerImage Image {get;}
    }
}

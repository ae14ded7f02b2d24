/*
 * Settable data holder: a type and ids, plus layers each pairing an image and ids with conditions.
 */
namespace Common.Data.Input {
  using System;
  using MelteRio.Query;
  using System.Drawing;

  /// <summary>
  /// T is used only in the layers' conditions.
  /// </summary>
  public class MultiLayerImage<T> {
    public string Type { get; set; }
    public string[] Ids { get; set; }
    public Layer[] Layers { get; set; }

    public class Layer {
      public Image Image { get; set; }
      public string[] Ids { get; set; }
      public ConditionNode<T>[] Conditions { get; set; }
    }
  }
}

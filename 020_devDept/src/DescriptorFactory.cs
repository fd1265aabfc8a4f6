/// <summary>Makes the descriptor of one hidden member when it is first needed.</summary>
internal delegate object DescriptorFactory();

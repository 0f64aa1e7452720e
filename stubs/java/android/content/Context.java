// Stand-in for Android's android.content.Context: only the resources of a density-1 screen.
package android.content;

import android.content.res.Resources;

public class Context {
    private final Resources mResources = new Resources();

    public Resources getResources() {
        return mResources;
    }
}
